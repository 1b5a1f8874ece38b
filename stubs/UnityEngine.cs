/*
 * A plain stand-in for the Unity engine, which can't be had here: only the members that the
 * scripts and the example call, doing the engine's part in plain .NET.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public enum LogType { Error }

    public class Object
    {
        // There are no scenes to survive here.
        public static void DontDestroyOnLoad(Object target) { }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component { }

    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        // Calls the named method, private too, on each component that has it.
        public void SendMessage(string methodName)
        {
            foreach (Component component in components)
                component.GetType()
                    .GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?.Invoke(component, null);
        }
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        public static string streamingAssetsPath =>
            Path.Combine(AppContext.BaseDirectory, "Assets", "StreamingAssets");

        internal static void Log(string condition, string stackTrace, LogType type)
        {
            logMessageReceived?.Invoke(condition, stackTrace, type);
        }
    }

    public static class Debug
    {
        public static void LogError(object message)
        {
            Application.Log(message.ToString(), new StackTrace(1).ToString(), LogType.Error);
        }
    }

    public class TextAsset : Object
    {
        public TextAsset(string text) { this.text = text; }

        public string text { get; }
    }

    // A bundle is a folder holding its assets as files.
    public class AssetBundle : Object
    {
        private readonly string folder;

        private AssetBundle(string folder) { this.folder = folder; }

        public static AssetBundle LoadFromFile(string path)
        {
            return Directory.Exists(path) ? new AssetBundle(path) : null;
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            return new TextAsset(File.ReadAllText(Path.Combine(folder, name))) as T;
        }

        // Nothing is held open to free.
        public void Unload(bool unloadAllLoadedObjects) { }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
