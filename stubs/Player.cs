// Stand-in for the Unity player: builds SampleScene in code and runs a frame per line of input.
using System;
using UnityEngine;

public static class Player
{
    public static GameObject playerCamera, upCamera, admin, lamp, path, door;

    public static void Main()
    {
        Load("SampleScene");
        for (string line; (line = Console.ReadLine()) != null;)
        {
            Console.WriteLine(Frame(line));
        }
    }

    /// <summary>
    /// The scene name is ignored: every call rebuilds the same objects, unlike Unity, which loads
    /// the scene it is given.
    /// </summary>
    public static void Load(string sceneName)
    {
        playerCamera = new GameObject();
        upCamera = new GameObject();
        upCamera.SetActive(false);
        admin = new GameObject();
        var adminScript = admin.AddComponent<AdminScript>();
        adminScript.playerCamera = playerCamera;
        adminScript.upCamera = upCamera;
        lamp = new GameObject();
        lamp.AddComponent<Renderer>();
        var colourChange = lamp.AddComponent<ColourChange>();
        colourChange.randomSound = lamp.AddComponent<AudioSource>();
        colourChange.audioSources = new[] { new AudioClip { name = "hit1" }, new AudioClip { name = "hit2" } };
        path = new GameObject();
        path.AddComponent<DesertMovement>();
        // Unity calls Start itself before the first Update; here Start is sent by hand, and only
        // to path.
        path.SendMessage("Start");
        door = new GameObject();
        door.AddComponent<Animator>();
        door.AddComponent<Doors>();
    }

    // One line a frame: the key down, or what is hit.
    public static string Frame(string line)
    {
        var words = line.Split(' ');
        Input.keyDown = words[0];
        admin.SendMessage("Update");
        if (Input.keyDown is "lamp" or "path")
        {
            (Input.keyDown == "lamp" ? lamp : path).SendMessage("OnCollisionEnter", new Collision());
        }
        if (Input.keyDown == "door")
        {
            door.SendMessage("OnTriggerEnter", new GameObject { tag = words.Length > 1 ? words[1] : null }.AddComponent<Collider>());
        }
        Time.time += 0.5f;
        return $"camera: {(playerCamera.activeInHierarchy ? "player" : "up")}; lamp: {lamp.GetComponent<Renderer>().material.mainTextureOffset} {lamp.GetComponent<AudioSource>().clip?.name}; path: {path.transform.localScale}; door: {door.GetComponent<Animator>().state}";
    }
}
