using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Player;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A freshly started player: the scripts' and the engine's static fields are set back to their
/// initial values, as in a new process, and what the app prints is captured.
/// </summary>
public class Play
{
    static readonly Dictionary<FieldInfo, object> initial = new Dictionary<FieldInfo, object>();
    readonly StringWriter output = new StringWriter();
    public readonly Host host;

    static Play()
    {
        foreach (Type type in typeof(StringManager).Assembly.GetTypes().Concat(typeof(Runtime).Assembly.GetTypes()))
        {
            if (type.ContainsGenericParameters) continue;
            foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (!field.IsLiteral && !field.IsInitOnly) initial[field] = field.GetValue(null);
            }
        }
    }

    public Play(params string[] args)
    {
        foreach (KeyValuePair<FieldInfo, object> field in initial)
        {
            bool collection = field.Value is IEnumerable && !(field.Value is string);
            field.Key.SetValue(null, collection ? Activator.CreateInstance(field.Value.GetType()) : field.Value);
        }
        Console.SetOut(output);
        host = new Host(args);
    }

    /// <summary>Runs the commands and returns what they printed, the last screen at its end.</summary>
    public string Run(params string[] commands)
    {
        output.GetStringBuilder().Clear();
        foreach (string command in commands) host.Command(command);
        return output.ToString();
    }

    /// <summary>The screen printed after the last command.</summary>
    public string Screen(params string[] commands)
    {
        string all = Run(commands);
        return all.Substring(all.LastIndexOf("scene ", StringComparison.Ordinal));
    }
}
