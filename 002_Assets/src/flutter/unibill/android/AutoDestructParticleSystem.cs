using System.Collections.Generic;
using UnityEngine;

using ParticleSystem = UnityEngine.ParticleSystem;

/// <summary>
/// Destroys its own GameObject once none of the listed particle systems is alive.
/// </summary>
public class AutoDestructParticleSystem : MonoBehaviour {

    public List<ParticleSystem> m_ParticleSystems;

	private void Awake () 
    {
        // Checks immediately and then every 0.1 s until the object is destroyed.
        InvokeRepeating("CheckDestroy", 0.0f, 0.1f);
	}
	
    // Checks the state of the particle systems and if finished,
    // destroys the game object
    private void CheckDestroy()
    {
        bool allStopped = true;

        foreach(ParticleSystem ps in m_ParticleSystems)
        {
            // Null entries count as stopped, so an empty or all-null list destroys the object on
            // the first check.
            if(ps != null && ps.IsAlive())
            {
                allStopped = false;
                break;
            }
        }

        if(allStopped)
            Destroy(this.gameObject);
    }

    // destroy repeating callback if alredy destroyed
    void OnDestroy()
    {
        // Stops the repeating check when the object goes away for any reason.
        CancelInvoke();
    }
}
