/*
 * On each space centre scene load, logs the applicationFocus input lock's controls, then removes
 * it.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

[KSPAddon(KSPAddon.Startup.SpaceCentre, false)]
public class KSCLockup : MonoBehaviour {
  void Start() {
    // Logged before removal, so the log shows what the lock held.
    Debug.Log("KSCLockup: " + InputLockManager.GetControlLock("applicationFocus"));
    InputLockManager.RemoveControlLock("applicationFocus");
  }
}
