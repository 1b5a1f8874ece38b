/*
 * Builds one shared instance on the first lookup, which loads a text asset from a language bundle
 * into a key-to-text dictionary; GetText then formats the stored text with the caller's arguments.
 * Each line supplies a key and its text as its first two space-separated fields. SetLanguageType
 * reloads the dictionary on that same instance.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;

public enum LanguageType
{
    ZH
}

/// <summary>
/// 语言管理
/// </summary>
public class LanguageManager 
{
    /// <summary>
    /// Returned for unknown keys, then passed through string.Format like any stored text.
    /// </summary>
    private const string emptyKey = "No Text Key";
    private static LanguageManager languageManager;
    private Dictionary<string, string> languageDic;


    //  多语言
    private static LanguageManager GetInstance()
    {
        if (languageManager == null)
        {
            languageManager = new LanguageManager();
            languageManager.InitLanguageDictionary(LanguageType.ZH);
        }
        return languageManager;
    }

    private string GetLanguageText(string key)
    {
        if (languageDic.ContainsKey(key))
            return languageDic[key];
        else
            return emptyKey;
    }

    public static string GetText(string key, params object[]param)
    {
        // For example, stored "Score {0}" with param 5 returns "Score 5".
        return string.Format(GetInstance().GetLanguageText(key), param);
    }

    private void InitLanguageDictionary(LanguageType type)
    {
        // Clearing first makes a reload replace the current entries, since Add would throw on keys
        // already loaded.
        languageDic.Clear();
        string abPath = Application.streamingAssetsPath + "/AssetBundle/";
        string langugePath;

        switch (type)
        {
            case LanguageType.ZH:
                langugePath = "language_zh";
                break;
            default:
                langugePath = "language_zh";
                break;
        }
        AssetBundle languageAB = AssetBundle.LoadFromFile(abPath + langugePath);
        TextAsset langTextAsset = languageAB.LoadAsset<TextAsset>(langugePath + ".txt");
        string langText = langTextAsset.text;
        // Unload(false) frees the bundle but keeps the loaded TextAsset, whose text is already
        // held in langText.
        languageAB.Unload(false);
        using (StringReader stringReader = new StringReader(langText))
        {
            while (stringReader.Peek() > -1)
            {
                string linecontent = stringReader.ReadLine();
                string[] linecontentItem = linecontent.Split(' ');
                // A blank line or a key with no text holds no entry.
                if (linecontentItem.Length < 2)
                    continue;
                //  替换换行符，否则读取的还是\n两个字符，并非是换行符
                linecontentItem[1] = linecontentItem[1].Replace("\\n", "\n");
                // Add throws if a key appears twice in the file.
                languageDic.Add(linecontentItem[0], linecontentItem[1]);
            }
        }
    }

    public static void SetLanguageType(LanguageType type)
    {
        GetInstance().InitLanguageDictionary(type);
    }


    private LanguageManager()
    {
        languageDic = new Dictionary<string, string>();
    }
}
