// Small working replacement of the iTween tween library, written from the scripts' calls: MoveTo,
// RotateTo and ScaleTo with the keys they pass, Stop, and the eases and loops they name. It is a
// MonoBehaviour on the tweened object, so its tweens end with the object and pause while it is
// inactive.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear, easeInElastic, easeOutElastic, easeOutBounce }

    public enum LoopType { none, loop, pingPong }

    enum Kind { move, rotate, scale }

    class Tween
    {
        public Kind kind;
        public Hashtable args;
        public bool running;
        public float delay, time, elapsed;
        public Vector3 from, to;
    }

    readonly List<Tween> tweens = new List<Tween>();

    /// <summary>Pairs of key and value; keys are read whatever their case.</summary>
    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    public static void MoveTo(GameObject target, Hashtable args) { Add(target, Kind.move, args); }

    public static void RotateTo(GameObject target, Hashtable args) { Add(target, Kind.rotate, args); }

    public static void ScaleTo(GameObject target, Hashtable args) { Add(target, Kind.scale, args); }

    /// <summary>Removes every tween of the object, with no callback.</summary>
    public static void Stop(GameObject target)
    {
        iTween component = target.GetComponent<iTween>();
        if (component != null) component.tweens.Clear();
    }

    /// <summary>A new tween replaces the running one of the same kind.</summary>
    static void Add(GameObject target, Kind kind, Hashtable args)
    {
        iTween component = target.GetComponent<iTween>() ?? target.AddComponent<iTween>();
        component.tweens.RemoveAll(t => t.kind == kind);
        component.tweens.Add(new Tween { kind = kind, args = args, delay = Number(args, "delay", 0) });
    }

    static float Number(Hashtable args, string key, float fallback)
    {
        return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : fallback;
    }

    void Update()
    {
        foreach (Tween t in tweens.ToArray())
        {
            if (!tweens.Contains(t)) continue;
            if (!t.running)
            {
                t.delay -= Player.FrameTime;
                if (t.delay > 0) continue;
                Begin(t);
            }
            t.elapsed += Player.FrameTime;
            float p = t.time <= 0 ? 1 : Math.Min(t.elapsed / t.time, 1);
            float e = Ease(t.args.ContainsKey("easetype") ? (EaseType)t.args["easetype"] : EaseType.linear, p);
            Apply(t, new Vector3(t.from.x + (t.to.x - t.from.x) * e, t.from.y + (t.to.y - t.from.y) * e, t.from.z + (t.to.z - t.from.z) * e));
            if (p < 1) continue;
            LoopType loop = t.args.ContainsKey("looptype") ? (LoopType)t.args["looptype"] : LoopType.none;
            t.elapsed = 0;
            if (loop == LoopType.pingPong)
            {
                Vector3 back = t.from;
                t.from = t.to;
                t.to = back;
            }
            else if (loop == LoopType.none)
            {
                tweens.Remove(t);
                GameObject receiver = t.args.ContainsKey("oncompletetarget") ? (GameObject)t.args["oncompletetarget"] : gameObject;
                if (t.args.ContainsKey("oncomplete") && receiver != null) receiver.SendMessage((string)t.args["oncomplete"]);
            }
        }
    }

    /// <summary>Reads the start values once the delay is over; an axis not given keeps its value.</summary>
    void Begin(Tween t)
    {
        t.running = true;
        t.from = Current(t.kind, t.args);
        t.to = new Vector3(Number(t.args, "x", t.from.x), Number(t.args, "y", t.from.y), Number(t.args, "z", t.from.z));
        if (t.args.ContainsKey("speed"))
        {
            Vector3 d = t.to - t.from;
            t.time = (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z) / Number(t.args, "speed", 1);
        }
        else t.time = Number(t.args, "time", 1);
    }

    Vector3 Current(Kind kind, Hashtable args)
    {
        if (kind == Kind.rotate) return transform.localEulerAngles;
        if (kind == Kind.scale) return transform.localScale;
        return IsLocal(args) ? transform.localPosition : transform.position;
    }

    void Apply(Tween t, Vector3 value)
    {
        if (t.kind == Kind.rotate) transform.localEulerAngles = value;
        else if (t.kind == Kind.scale) transform.localScale = value;
        else if (IsLocal(t.args)) transform.localPosition = value;
        else transform.position = value;
    }

    static bool IsLocal(Hashtable args) { return args.ContainsKey("islocal") && (bool)args["islocal"]; }

    /// <summary>The usual curves, from 0 at p = 0 to exactly 1 at p = 1.</summary>
    static float Ease(EaseType ease, float p)
    {
        const double turn = 2 * Math.PI / 3;
        if (p <= 0 || p >= 1 || ease == EaseType.linear) return p;
        if (ease == EaseType.easeOutElastic) return (float)(Math.Pow(2, -10 * p) * Math.Sin((p * 10 - 0.75) * turn) + 1);
        if (ease == EaseType.easeInElastic) return (float)(-Math.Pow(2, 10 * p - 10) * Math.Sin((p * 10 - 10.75) * turn));
        const double n = 7.5625, d = 2.75;
        if (p < 1 / d) return (float)(n * p * p);
        if (p < 2 / d) { double q = p - 1.5 / d; return (float)(n * q * q + 0.75); }
        if (p < 2.5 / d) { double q = p - 2.25 / d; return (float)(n * q * q + 0.9375); }
        double r = p - 2.625 / d;
        return (float)(n * r * r + 0.984375);
    }
}
