// Stand-in for the Android device that Unity reaches through AndroidJavaClass and AndroidJavaObject:
// each Java object keeps its class and what was put into it; startActivity prints the intent.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AndroidJavaObject(string className)
    {
        protected readonly string className = className;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void Call(string methodName, params object[] args) => Call<AndroidJavaObject>(methodName, args);

        /// <summary>putExtra keeps the extra under its key, setX keeps X; both return the intent.</summary>
        public T Call<T>(string methodName, params object[] args)
        {
            if (methodName == "startActivity")
            {
                Debug.Log("Android startActivity: " + args[0]);
            }
            else
            {
                values[methodName == "putExtra" ? (string)args[0] : methodName.Substring(3)] = args[^1];
            }

            return (T)(object)this;
        }

        public override string ToString() => className + " {" + string.Join(", ", values.Select(pair => pair.Key + "=" + pair.Value)) + "}";
    }

    public class AndroidJavaClass(string name) : AndroidJavaObject(name)
    {
        /// <summary>A string constant is its own name here; an object field is a new object.</summary>
        public T GetStatic<T>(string fieldName)
        {
            return (T)(typeof(T) == typeof(string) ? fieldName : (object)new AndroidJavaObject(className + "." + fieldName));
        }

        /// <summary>Uri.parse keeps the text; Intent.createChooser holds the intent and its title.</summary>
        public T CallStatic<T>(string methodName, params object[] args)
        {
            var result = new AndroidJavaObject(className);
            if (methodName == "parse")
            {
                return result.Call<T>("setUri", args[0]);
            }

            result.Call<T>("putExtra", "EXTRA_INTENT", args[0]);
            return result.Call<T>("putExtra", "EXTRA_TITLE", args[1]);
        }
    }
}
