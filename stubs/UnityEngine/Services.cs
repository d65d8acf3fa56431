// Stand-in for the engine (UnityEngine): log, attributes, paths, saved preferences, JSON and device facts.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            Console.WriteLine("Warning: " + message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine("Error: " + message);
        }

        public static void LogException(Exception exception)
        {
            Console.Error.WriteLine(exception);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    public class UnityException : Exception
    {
        public UnityException(string message) : base(message)
        {
        }
    }

    /// <summary>The host may point both folders elsewhere; both start at the working folder.</summary>
    public static class Application
    {
        public static string persistentDataPath { get; set; } = Directory.GetCurrentDirectory();
        public static string streamingAssetsPath { get; set; } = Directory.GetCurrentDirectory();
    }

    /// <summary>Typed values kept in memory for the run; Get of another type gives the default.</summary>
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static void SetString(string key, string value) { values[key] = value; }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static void DeleteKey(string key) { values.Remove(key); }
        public static void DeleteAll() { values.Clear(); }
        public static void Save() { }

        public static string GetString(string key, string defaultValue = "")
        {
            return values.TryGetValue(key, out object value) && value is string text ? text : defaultValue;
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return values.TryGetValue(key, out object value) && value is int number ? number : defaultValue;
        }
    }

    public static class JsonUtility
    {
        public static T FromJson<T>(string json)
        {
            // This uses Newtonsoft.Json, which also fills properties and dictionaries, unlike
            // Unity's JsonUtility, which fills only serializable fields.
            return JsonConvert.DeserializeObject<T>(json);
        }
    }

    public static class SystemInfo
    {
        /// <summary>
        /// This gives the machine name, unlike Unity, which gives an identifier made for the
        /// device.
        /// </summary>
        public static string deviceUniqueIdentifier { get { return Environment.MachineName; } }
    }
}
