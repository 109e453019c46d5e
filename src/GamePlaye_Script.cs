using UnityEngine;

/// <summary>
/// Race settings that the finish line reads: the number of laps to win.
/// </summary>
public class GamePlaye_Script : MonoBehaviour
{
    public int total_Lap;
}
