using UnityEngine;

[KSPAddon(KSPAddon.Startup.Flight, false)]
public class PanelLock : MonoBehaviour
{
    private int m_iCountdown;

    public PanelLock()
    {
        // Number of frames to wait before calling the panel.
        m_iCountdown = 3;
    }

    void Update()
    {
        //KSP will disable the resource panel before the GUI controls are.
        //Thus, we need to record the number of frames and require the panel to be disabled for a number of frames, before forcing it to be enabled;
        if (m_iCountdown >= 0)
        {
            m_iCountdown -= 1;
            // Starting at 3, this fires on the third Update; the following frame takes the count
            // to -1, so it runs only once.
            if (m_iCountdown == 0)
            {
                ResourceDisplay.Instance.ShowResourceList(false);
                Debug.Log("PanelLock: ResouceDisplay panel enabled");
            }
        }
    }
}
