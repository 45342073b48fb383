// Plays the engine's part: makes the game objects, holds keys and sends the engine's messages.
using UnityEngine;
using UnityEngine.SceneManagement;
using static System.Console;

public static class Example
{
    public static GameObject Player()
    {
        var player = new GameObject { tag = "Player" };
        // The player starts falling at 3 units per second; the run test expects this vertical
        // velocity to stay at -3 while sideways keys are held.
        player.AddComponent<Rigidbody2D>().velocity = new Vector2(0, -3);
        player.AddComponent<PlayerController>();
        player.AddComponent<CrashDetector>();
        // Start is sent once, after all three components are attached, so a Start that looks up a
        // sibling component finds it.
        player.SendMessage("Start");
        return player;
    }

    public static void Hold(GameObject gameObject, int frames, params KeyCode[] keys)
    {
        // This replaces the whole held set, which releases any keys from an earlier Hold; with no
        // keys, the set is empty.
        Input.held = new(keys);
        // Each frame lasts 1/60 s, so 60 frames make one second. For example, a Rotation with
        // speed 90 turns 90 degrees in 60 frames.
        Time.deltaTime = 1 / 60f;
        for (int frame = 0; frame < frames; frame++) gameObject.SendMessage("Update");
    }

    public static int Touch(GameObject gameObject, string tag)
    {
        // The reset to -1 lets the return value show whether this touch loaded a scene at all.
        SceneManager.loadedScene = -1;
        // A new object is made with the given tag, and its Collider2D is passed as the message's
        // single argument.
        gameObject.SendMessage("OnTriggerEnter2D", new GameObject { tag = tag }.AddComponent<Collider2D>());
        return SceneManager.loadedScene;
    }

    public static void Main()
    {
        var player = Player();
        var body = player.GetComponent<Rigidbody2D>();
        // The keys share one player, so torque and velocity carry over from one key to the next.
        foreach (var key in System.Enum.GetValues<KeyCode>())
        {
            Hold(player, 60, key);
            WriteLine($"{key}: velocity ({body.velocity.x}, {body.velocity.y}), torque {body.totalTorque}");
        }
        var obstacle = new GameObject();
        var rotation = obstacle.AddComponent<Rotation>();
        rotation.speed = 90;
        rotation.randomX = true;
        // Awake is sent by hand because nothing else calls it, and it has to run before the frames
        // for randomX to take effect.
        obstacle.SendMessage("Awake");
        Hold(obstacle, 60);
        WriteLine($"Obstacle angle about x: {obstacle.transform.eulerAngles.x}");
        var finish = new GameObject();
        finish.AddComponent<FinishLevel>();
        foreach (var tag in new[] { "Untagged", "Platform", "Rock", "Player" })
            WriteLine($"{tag}: head loads scene {Touch(player, tag)}, finish line loads scene {Touch(finish, tag)}");
    }
}
