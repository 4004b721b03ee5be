// Plain stand-in for the Unity engine, the host: only what SteamPlatform uses.
using System;

namespace UnityEngine
{
    public class Object
    {
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }

    public class MonoBehaviour : Object
    {
    }

    public class GameObject : Object
    {
        public GameObject(string name)
        {
        }

        /// <summary>
        /// Just constructs a T, unattached; Unity adds it to this GameObject.
        /// </summary>
        public T AddComponent<T>() where T : new()
        {
            return new T();
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            Log(message);
        }

        public static void LogError(object message)
        {
            Log(message);
        }
    }

    public enum RuntimeInitializeLoadType
    {
        BeforeSceneLoad
    }

    public class RuntimeInitializeOnLoadMethodAttribute : Attribute
    {
        public RuntimeInitializeOnLoadMethodAttribute(RuntimeInitializeLoadType loadType)
        {
        }
    }
}
