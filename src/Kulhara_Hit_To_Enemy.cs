using UnityEngine;

/// <summary>
/// The player's axe (kulhara): hitting a rival destroys it, and the player can win only after that.
/// </summary>
public class Kulhara_Hit_To_Enemy : MonoBehaviour
{
    public bool destroyed_Complete;

    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Enemy")
        {
            Destroy(col.gameObject);
            destroyed_Complete = true;
        }
    }
}
