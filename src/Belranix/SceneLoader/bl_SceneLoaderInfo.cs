using System;
using UnityEngine;

namespace Belranix.SceneLoader
{
    /// <summary>
    /// Data class for save the current scene data
    /// </summary>
    [System.Serializable]
    public class bl_SceneLoaderInfo
    {
        /// <summary>
        /// Sprites available for this scene's loading screen.
        /// </summary>
        [Header("References")]
        public Sprite[] Backgrounds;

        [Header("Settings")]
        public string SceneName = "Scene Name"; // the name of the scene
        public string DisplayName = "Display Name"; // the name of the scene in the listings
        /// <summary>
        /// TextArea shows a 3 to 7 line box in the Inspector.
        /// </summary>
        [TextArea(3, 7)]
        public string Description = string.Empty;
    }
}
