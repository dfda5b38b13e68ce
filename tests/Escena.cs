using System;
using UnityEngine;
using Xunit;

// The scores, the note speed, the time scale and the level are static, shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts in an empty level, with every static value of the game known.
/// </summary>
public abstract class Escena {

	protected Escena (){

		Host.levelLoaded = null;
		Host.Open("Prueba");
		Time.timeScale = 1;
		Note.velocidad = -5;
		Maincode.score = Maincode.score2 = 0;
		Maincode.scoreNivel1 = Maincode.scoreNivel2 = Maincode.scoreNivel1Jazz = Maincode.scoreNivel2Jazz = 0;
		Maincode.Song1highscore = Maincode.Song2highscore = Maincode.Song3highscore = Maincode.Song4highscore = 0;
		Repetir.correcto = Repetir.incorrecto = 0;
	}

	protected static string Nivel {
		get { return Application.loadedLevelName; }
	}

	protected static int[] Puntajes {
		get { return new[] { Maincode.scoreNivel1, Maincode.scoreNivel2, Maincode.scoreNivel1Jazz, Maincode.scoreNivel2Jazz }; }
	}

	/// <summary>
	/// The four level scores, one of them apart from the rest.
	/// </summary>
	protected static int[] Salvo (int nivel, int puntaje, int resto){

		int[] puntajes = { resto, resto, resto, resto };
		puntajes[nivel] = puntaje;
		return puntajes;
	}

	protected static void PonerPuntajes (int puntaje){

		Maincode.scoreNivel1 = Maincode.scoreNivel2 = Maincode.scoreNivel1Jazz = Maincode.scoreNivel2Jazz = puntaje;
	}

	protected static T Add<T> (string name = "Objeto") where T : Component, new(){

		return new GameObject(name).AddComponent<T>();
	}

	/// <summary>
	/// The script beside an AudioSource whose clip lasts the given seconds.
	/// </summary>
	protected static T ConSonido<T> (float seconds = 1) where T : Component, new(){

		AudioSource audio = Add<AudioSource>();
		audio.clip = new AudioClip { length = seconds };
		return audio.gameObject.AddComponent<T>();
	}

	/// <summary>
	/// The label that the script writes.
	/// </summary>
	protected static GUIText Etiqueta<T> () where T : Component, new(){

		GUIText text = Add<GUIText>();
		text.gameObject.AddComponent<T>();
		return text;
	}

	protected static void Click (Component component, int button = 0){

		Host.Click(component.gameObject, button);
	}

	protected static void Frames (int count){

		for (int i = 0; i < count; i++)
			Host.Frame();
	}

	protected static void Segundos (float seconds){

		Frames((int) Math.Round(seconds / Host.frameLength));
	}

	protected static bool Vive (GameObject gameObject){

		return Array.IndexOf(Host.liveObjects, gameObject) >= 0;
	}
}
