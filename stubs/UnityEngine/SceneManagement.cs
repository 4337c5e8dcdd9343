// Stand-in for Unity's scene management (UnityEngine.SceneManagement): the build's scenes by path,
// the first one loaded at launch; loading a scene raises the unload, load and active-scene events.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        public int buildIndex { get; }
        public string path { get; }
        public string name => Path.GetFileNameWithoutExtension(path);

        internal Scene(int buildIndex)
        {
            this.buildIndex = buildIndex;
            path = SceneManager.scenesInBuild[buildIndex];
        }

        public bool IsValid() => path != null;
    }

    public static class SceneManager
    {
        internal static readonly string[] scenesInBuild = { "Assets/Scenes/Game.unity" };

        private static readonly List<Scene> loaded = new List<Scene> { new Scene(0) };

        public static event Action<Scene, Scene> activeSceneChanged;
        public static event Action<Scene, LoadSceneMode> sceneLoaded;
        public static event Action<Scene> sceneUnloaded;

        public static int sceneCount => loaded.Count;

        public static Scene GetActiveScene() => loaded[0];

        public static Scene GetSceneAt(int index) => loaded[index];

        /// <summary>
        /// Loads at once and only swaps the scene list, unlike Unity, which loads on the next frame
        /// and replaces the old scene's objects.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            var old = loaded[0];
            var scene = new Scene(sceneBuildIndex);
            loaded.Clear();
            loaded.Add(scene);
            Debug.Log("Scene loaded: " + scene.name);
            sceneUnloaded?.Invoke(old);
            sceneLoaded?.Invoke(scene, LoadSceneMode.Single);
            activeSceneChanged?.Invoke(old, scene);
        }
    }
}
