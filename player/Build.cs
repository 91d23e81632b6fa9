/*
 * Builds scene objects in code: each creator makes a named GameObject through Obj, adds a
 * component and sets its starting inspector values. Materials and audio clips are cached by name
 * in two static dictionaries, so builders and Wire's lookups get the same instance for the same
 * name. Set and Wire reach fields by reflection. Wire looks objects up by name, so it can only
 * wire objects that were created before it is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>What the missing scene files would hold: named objects, their components and inspector values.</summary>
public static class Build
{
    /// <summary>
    /// Only Mat writes this cache and nothing removes entries, so a material built in one level is
    /// reused by any later level that asks for the same name.
    /// </summary>
    static readonly Dictionary<string, Material> materials = new Dictionary<string, Material>();
    /// <summary>
    /// The first request fixes the clip's length: Clip("X", 3) followed by Clip("X") returns the
    /// 3-second clip, and the second length is ignored.
    /// </summary>
    static readonly Dictionary<string, AudioClip> clips = new Dictionary<string, AudioClip>();

    public static GameObject Obj(string name, float x = 0, float y = 0, float z = 0, GameObject parent = null)
    {
        var go = new GameObject(name);
        // The parent is set before localPosition, so x, y and z are relative to the parent.
        // Without a parent they are world coordinates.
        if (parent != null) go.transform.parent = parent.transform;
        go.transform.localPosition = new Vector3(x, y, z);
        go.transform.localRotation = Quaternion.identity;
        return go;
    }

    public static GUITexture Gui(string name, bool enabled = true, string texture = null)
    {
        GUITexture g = Obj(name).AddComponent<GUITexture>();
        g.enabled = enabled;
        // A null texture name leaves the texture empty instead of loading anything.
        g.texture = texture == null ? null : (Texture)Resources.Load(texture, typeof(Texture));
        return g;
    }

    public static GUIText Label(string name, string text = "", bool enabled = true)
    {
        GUIText t = Obj(name).AddComponent<GUIText>();
        t.text = text;
        t.enabled = enabled;
        return t;
    }

    public static TextMesh Text3d(string name, string text = "", GameObject parent = null)
    {
        GameObject go = Obj(name, 0, 0, 0, parent);
        go.AddComponent<Renderer>();
        TextMesh t = go.AddComponent<TextMesh>();
        t.text = text;
        return t;
    }

    public static T Script<T>(GameObject go, string id = null) where T : MonoBehaviour, new()
    {
        T s = go.AddComponent<T>();
        // With a null id the field is not touched. With an id, a script type that has no
        // NesneKimligi field makes Set throw MissingFieldException.
        if (id != null) Set(s, "NesneKimligi", id);
        return s;
    }

    /// <summary>A GUI button: an object named after its NesneKimligi with a GUITexture and the script.</summary>
    public static T Button<T>(string id, bool enabled = true) where T : MonoBehaviour, new() => Script<T>(Gui(id, enabled).gameObject, id);

    public static BoxCollider Box(GameObject go, float sx = 1, float sy = 1, float sz = 1, bool trigger = false)
    {
        BoxCollider b = go.AddComponent<BoxCollider>();
        b.size = new Vector3(sx, sy, sz);
        b.isTrigger = trigger;
        return b;
    }

    public static Camera Cam(string name, bool enabled, float x = 0, float y = 0, float z = 0, GameObject parent = null)
    {
        Camera c = Obj(name, x, y, z, parent).AddComponent<Camera>();
        c.enabled = enabled;
        return c;
    }

    public static Light Lamp(string name, bool enabled = false, GameObject parent = null)
    {
        Light l = Obj(name, 0, 0, 0, parent).AddComponent<Light>();
        l.enabled = enabled;
        return l;
    }

    /// <summary>A shared material asset: the same one in every level that uses it.</summary>
    public static Material Mat(string name)
    {
        // On a miss, the new material is stored before it is returned, so a second Mat("X")
        // returns the same object as the first.
        if (!materials.TryGetValue(name, out Material m)) materials[name] = m = new Material(name);
        return m;
    }

    public static AudioClip Clip(string name, float length = 1)
    {
        if (!clips.TryGetValue(name, out AudioClip c)) clips[name] = c = new AudioClip(name, length);
        return c;
    }

    /// <summary>
    /// Looks up a public or non-public instance field on the runtime type. Reflection does not
    /// return private fields declared on a base class. A missing name throws MissingFieldException
    /// with the type and field names.
    /// </summary>
    public static void Set(object target, string field, object value) =>
        (target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            ?? throw new MissingFieldException(target.GetType().Name, field)).SetValue(target, value);

    /// <summary>Wires every unset public field of every script to the scene object or asset of the field's name.</summary>
    public static void Wire()
    {
        // ToList collects every script before any field is written. Only public instance fields
        // are examined.
        foreach (MonoBehaviour s in Engine.Objects.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList())
            foreach (FieldInfo f in s.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                // Skips fields that cannot hold a UnityEngine.Object or already hold one, so
                // values set earlier by builders win. Example: a null Camera field named
                // KameraMain gets the Camera on object KameraMain.
                if (!typeof(UnityEngine.Object).IsAssignableFrom(f.FieldType) || f.GetValue(s) as UnityEngine.Object != null) continue;
                object value = Find(f.Name, f.FieldType);
                // When Find returns null, the field stays null.
                if (value != null) f.SetValue(s, value);
            }
    }

    /// <summary>
    /// Material and AudioClip fields always get a value, because the caches create missing entries.
    /// Textures are loaded from Resources by name. Every other type needs a scene object with the
    /// field's name.
    /// </summary>
    static object Find(string name, Type type)
    {
        if (type == typeof(Material)) return Mat(name);
        if (typeof(Texture).IsAssignableFrom(type)) return Resources.Load(name, typeof(Texture));
        if (type == typeof(AudioClip)) return Clip(name);
        GameObject go = GameObject.Find(name);
        if (go == null) return null;
        if (type == typeof(GameObject)) return go;
        // Returns the first component assignable to the field type, so a field typed as a base
        // class takes whichever match comes first. Types that are neither GameObject nor Component
        // get null.
        return typeof(Component).IsAssignableFrom(type) ? go.GetComponents<Component>().FirstOrDefault(type.IsInstanceOfType) : null;
    }
}
