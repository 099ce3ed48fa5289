// Does Unity's part: makes the objects, calls Start and Update as the engine does, and presses the
// menu's buttons named on the command line, in order.
using System;
using System.Collections;
using System.Reflection;
using UnityEngine;
using UnitySampleAssets.Effects;

public static class Program
{
    public static object Call(object target, string method) =>
        target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, null);

    public static Rigidbody Body(Vector3 position, int colliders)
    {
        var body = new GameObject();
        body.transform.position = position;
        for (var i = 0; i < colliders; i++) body.AddComponent<Collider>();
        return body.AddComponent<Rigidbody>();
    }

    // An explosion at the origin; its Start coroutine, not yet stepped.
    public static IEnumerator Explosion(float multiplier)
    {
        var explosion = new GameObject();
        explosion.AddComponent<ParticleSystemMultiplier>().multiplier = multiplier;
        return (IEnumerator)Call(explosion.AddComponent<ExplosionPhysicsForce>(), "Start");
    }

    public static void Main(string[] buttons)
    {
        var menu = new GameObject().AddComponent<Starmenuhandler>();
        Call(menu, "Start");
        Call(menu, "Update");
        foreach (var button in buttons) Call(menu, button);

        var near = Body(new Vector3(10, 0, 0), 2);
        var far = Body(new Vector3(80, 0, 0), 1);
        var explosion = Explosion(0.5f);
        while (explosion.MoveNext()) { }
        Console.WriteLine($"near body velocity {near.velocity}, far body velocity {far.velocity}");
    }
}
