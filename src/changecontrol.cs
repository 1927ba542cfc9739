using UnityEngine;

public class changecontrol : MonoBehaviour
{
    /// <summary>
    /// The on-screen steering controls, hidden when the run ends.
    /// </summary>
    public GameObject steering;

    public void hidesteering()
    {
        steering.SetActive(false);
    }
}
