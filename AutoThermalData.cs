/*
 * Turns on the game's thermal data display whenever a flight scene starts, logging the change.
 */
using UnityEngine;

[KSPAddon(KSPAddon.Startup.Flight, false)]
public class AutoThermalData : MonoBehaviour
{
    private void Start()
    {
        PhysicsGlobals.ThermalDataDisplay = true;
        Debug.Log("AutoThermalData: Thermal data enabled");
    }
}
