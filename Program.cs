// Plays Unity's part: creates the objects and sends IA and Game Unity's messages.
using UnityEngine;

// Sets up a game, a tower placed by the second and third arguments and an enemy of the kind named
// first, then for each further argument sends one Update and one collision and prints the state.
new GameObject("game").AddComponent<Game>().SendMessage("Awake");
new GameObject("tower").transform.position = new Vector3(float.Parse(args[1]), 0, float.Parse(args[2]));
var enemy = new GameObject("enemy");
var agent = enemy.AddComponent<NavMeshAgent>();
var ia = enemy.AddComponent<IA>();
ia.ennemi = Enum.Parse<IA.ENNEMI>(args[0]);
ia.SendMessage("Start");
// The condition is checked before each name, so the loop ends after the step that removes the
// enemy from the scene.
foreach (var name in args[3..].TakeWhile(_ => GameObject.scene.Contains(enemy)))
{
    ia.SendMessage("Update");
    // A name with no object creates one, which joins the scene and raises the printed object
    // count.
    ia.SendMessage("OnCollisionEnter", new Collision { gameObject = GameObject.Find(name) ?? new GameObject(name) });
    var game = Game.instance;
    Console.WriteLine($"{name}: to {agent.destination}, enemy {ia.nbvie}, lives {game.nbvie}, killed {game.nbEnnemiTue}, points {game.compteurpoints}, score {game.score}, objects {GameObject.scene.Count}");
}
