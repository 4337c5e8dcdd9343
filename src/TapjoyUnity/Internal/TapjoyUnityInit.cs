/*
 * Connects Unity's scene system to UnityDependency on the first Awake only, guarded by a static
 * flag. That run installs the Android API binding, forwards scene change, load and unload events,
 * and assigns delegates for scene count, active scene, scene lookup and JSON serialization. Every
 * Scene is converted by Wrap into a SceneCompat before it is passed on.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using TapjoyUnity.Internal.UnityCompat;

namespace TapjoyUnity.Internal
{
    /// <summary>
    /// This class initializes the <see cref="UnityDependency"/> class.
    /// </summary>
    public sealed class TapjoyUnityInit : MonoBehaviour
    {
        /// <summary>
        /// Static, so later instances skip setup; the handlers are never removed, so running setup
        /// twice would deliver every scene event twice.
        /// </summary>
        private static bool initialized = false;

        private void Awake()
        {
            if (!initialized)
            {
                initialized = true;

                ApiBindingAndroid.Install();

                // https://docs.unity3d.com/ScriptReference/SceneManagement.SceneManager.html
#pragma warning disable 0618
                SceneManager.activeSceneChanged += (oldScene, newScene) => UnityDependency.OnActiveSceneChanged(Wrap(oldScene), Wrap(newScene));
                // LoadSceneMode is forwarded as its int value.
                SceneManager.sceneLoaded += (scene, mode) => UnityDependency.OnSceneLoaded(Wrap(scene), (int)mode);
                SceneManager.sceneUnloaded += (scene) => UnityDependency.OnSceneUnloaded(Wrap(scene));
#pragma warning restore 0618

                // These delegates query SceneManager each time they are called, so they report the
                // current scene state and not the state at setup.
                UnityDependency.sceneCount = () => {
                    return SceneManager.sceneCount;
                };
                UnityDependency.GetActiveScene = () => {
                    return Wrap(SceneManager.GetActiveScene());
                };
                UnityDependency.GetSceneAt = (index) => {
                    return Wrap(SceneManager.GetSceneAt(index));
                };
                UnityDependency.ToJson = JsonUtility.ToJson;
            }
        }

        private static SceneCompat Wrap(Scene scene)
        {
            // Reads validity, build index, name and path at the moment of the call and passes them
            // alongside the Scene itself.
            return new SceneCompat(scene, scene.IsValid(), scene.buildIndex, scene.name, scene.path);
        }
    }
}
