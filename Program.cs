// Does the engine's part.
using System;
using UnityEngine;

// Checks for a player first, then for each level argument wakes a new copy, passes the level to
// the current instance, and prints the results.
Console.WriteLine(MusicSingleton.GetInstance() == null ? "no player" : "player");
foreach (string level in args) {
	GameObject go = new GameObject();
	MusicSingleton copy = new MusicSingleton { musicMainMenu = new AudioClip(), gameObject = go };
	// The AudioSource is added before Awake so that GetComponent on this object can find it.
	go.components.Add(new AudioSource());
	go.components.Add(copy);
	copy.Awake();
	MusicSingleton player = MusicSingleton.GetInstance();
	player.OnLevelWasLoaded(int.Parse(level));
	Console.WriteLine(level + ": copy " + (go.destroyed ? "destroyed" : "kept") + (player.GetComponent<AudioSource>().isPlaying ? ", playing" : ", stopped"));
}
