/*
 * Awake publishes this component as Game.instance, where Program reads its counters.
 */
using UnityEngine;

public class Game : MonoBehaviour
{
    public static Game instance;
    public int nbvie = 10;
    public int nbEnnemiTue;
    public int compteurpoints;
    public int score;

    void Awake()
    {
        instance = this;
    }
}
