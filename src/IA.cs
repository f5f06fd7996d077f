/*
 * Steers an enemy toward the object named "tower" and handles its collisions: reaching the tower
 * takes one or two of the shared Game.instance lives, by enemy type, and removes the enemy. Bullet
 * hits lower its own health, and the hit that ends it adds a kill, points and score before the
 * enemy is removed.
 */
using UnityEngine;

public class IA : MonoBehaviour
{
    NavMeshAgent agent;
    public ENNEMI ennemi;
    /// <summary>
    /// Each enemy's own health, separate from Game.instance.nbvie; the default 3 takes three
    /// Bullet1 hits or two Bullet2 hits.
    /// </summary>
    public int nbvie = 3;

    public enum ENNEMI
    {
        LEGER,
        LOURD
    };

    // Use this for initialization
    void Start()
    {
        agent = GetComponent<NavMeshAgent>();

    }

    // Update is called once per frame
    void Update()
    {
        // The tower is looked up by name and the destination reset on every frame.
        agent.SetDestination(GameObject.Find("tower").transform.position);
    }
    void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.name == "tower")
        {
            if (ennemi == ENNEMI.LEGER)
            {
                Game.instance.nbvie -= 1;
            }
            if (ennemi == ENNEMI.LOURD)
            {
                Game.instance.nbvie -= 2;
            }
            Destroy(gameObject);
        }
        if (collision.gameObject.name == "Bullet1(Clone)")
        {
            Destroy(collision.gameObject);
            nbvie -= 1;
            // Counts only the hit that ends the health: Destroy is deferred, so more hits can follow.
            if (nbvie == 0)
            {
                Game.instance.nbEnnemiTue += 1;
                Game.instance.compteurpoints += 1;
                Game.instance.score += 1;
                Destroy(gameObject);
            }
        }
        if (collision.gameObject.name == "Bullet2(Clone)")
        {
            Destroy(collision.gameObject);
            nbvie -= 2;
            // -1 is accepted because a Bullet2 can overshoot an odd health, e.g. 3 - 2 - 2 = -1.
            if (nbvie is 0 or -1)
            {
                Game.instance.nbEnnemiTue += 1;
                Game.instance.compteurpoints += 1;
                Game.instance.score += 1;
                Destroy(gameObject);
            }
        }
    }
}
