// Stand-in for the missing parts of the Tapjoy plug-in, an ad SDK: the callbacks base, the Android
// binding and the scene news that TapjoyUnityInit hands on, which the SDK would use; here it prints.
using System;
using UnityEngine;
using TapjoyUnity.Internal.UnityCompat;

namespace TapjoyUnity
{
    public abstract class TapjoyRuntimeCallbacks : MonoBehaviour
    {
        public abstract string GetFyberUserId();
    }
}

namespace TapjoyUnity.Internal
{
    public static class ApiBindingAndroid
    {
        public static void Install() => Console.WriteLine("Tapjoy: Android binding installed");
    }

    public static class UnityDependency
    {
        public static Func<int> sceneCount;
        public static Func<SceneCompat> GetActiveScene;
        public static Func<int, SceneCompat> GetSceneAt;
        public static Func<object, string> ToJson;

        public static void OnActiveSceneChanged(SceneCompat oldScene, SceneCompat newScene) => Console.WriteLine("Tapjoy: active scene " + newScene);

        public static void OnSceneLoaded(SceneCompat scene, int mode) => Console.WriteLine("Tapjoy: loaded " + scene + ", mode " + mode);

        public static void OnSceneUnloaded(SceneCompat scene) => Console.WriteLine("Tapjoy: unloaded " + scene);
    }
}

namespace TapjoyUnity.Internal.UnityCompat
{
    public record SceneCompat(object scene, bool isValid, int buildIndex, string name, string path);
}
