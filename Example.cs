// Does Unity's part: sets a scene's fields, calls Start, clicks the buttons, plays frames.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

class Example
{
    static void Main(string[] buttons)
    {
        var flags = BindingFlags.NonPublic | BindingFlags.Instance;
        var scraps = new Scraps();
        var ship = new SpaceShipHealth();
        Image healthBar = new Image(), repairBar = new Image();
        // Each tuple gives an object, a non-public field and the value the Unity inspector would
        // set; the ship's scraps field holds the Scraps object.
        foreach (var (target, name, value) in new (object, string, object)[] { (scraps, "scraps", 150), (ship, "scraps", scraps),
            (ship, "healCost", 10), (ship, "repairCost", 20), (ship, "health", 50), (ship, "healthBar", healthBar),
            (ship, "repairBar", repairBar), (ship, "animator", new Animator()) })
        {
            // A misspelt name gives null from GetField, and SetValue then throws.
            target.GetType().GetField(name, flags).SetValue(target, value);
        }
        // Start runs only after every field is set, as in Unity.
        ship.GetType().GetMethod("Start", flags).Invoke(ship, null);
        foreach (var button in buttons)
        {
            // Unmatched arguments are ignored, and each argument triggers at most one purchase.
            if (button == "heal") { ship.BuyHeal(); }
            if (button == "repair") { ship.BuyRepair(); }
        }
        Console.WriteLine($"health {healthBar.fillAmount}, repair {repairBar.fillAmount}");
        // At one second per frame, the eleven Update calls below cover eleven seconds.
        Time.deltaTime = 1;
        var update = ship.GetType().GetMethod("Update", flags);
        for (var frame = 0; frame < 11; frame++) { update.Invoke(ship, null); }
    }
}
