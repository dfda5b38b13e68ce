// The host's part, that Unity does in the game: builds the objects of each level the walk enters,
// with blank placeholders for art and sound, runs the frames and clicks as a player would, and
// prints each level as it loads and each label's text when it changes.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

static class Program {

	static Dictionary<GUIText, string> shown = new Dictionary<GUIText, string>();

	static void Main (){

		Host.levelLoaded = Build;
		Host.Open("Splash");
		Run("Saludo");
		Click("Saludo");
		Run("Inicio", 0.5f);
		Click("Abrir_Rock");
		Run("Rock", 0.5f);
		Click("Boton_Rock");

		// Five notes clicked as they fall, and once the background, until the song ends.
		int hits = 0;
		while (Application.loadedLevelName == "QueSuena") {
			GameObject note = Host.liveObjects.FirstOrDefault(o => o.GetComponent<Note>() != null && o.transform.position.y < 2);
			if (note != null && hits < 5) {
				Click(note);
				if (++hits == 3)
					Click("Fondo");
			}
			else
				Frame();
		}
		Run("Pregunta", 1);
		Click("Home_Button");
		Run("Inicio", 0.5f);
		Click("Abrir_Rock");
		Run("Rock", 0.5f);
	}

	static void Build (string level){

		Console.WriteLine("== " + level);
		switch (level) {
		case "Splash":
			Add<Splash>("Splash");
			break;
		case "Saludo":
			Add<Saludo>("Saludo").LoadingObject = new GameObject("Cargando");
			break;
		case "Inicio":
			WithAudio<Abrir_Rock>("Abrir_Rock", 0.5f);
			Label<Puntaje_Rock>("Puntaje_Rock");
			Label<Puntaje_Jazz>("Puntaje_Jazz");
			break;
		case "Rock":
			WithAudio<Boton_Rock>("Boton_Rock", 0.5f);
			Label<LevelHighScore>("LevelHighScore");
			break;
		case "QueSuena":
			Add<Maincode>("Maincode");
			GameObject flame = Host.Prefab("Flame");
			flame.AddComponent<Fade>();
			GameObject sound = Host.Prefab("Acierto");
			sound.AddComponent<AudioSource>().clip = new AudioClip { length = 0.5f };
			sound.AddComponent<Sound>();
			SongSequencer chart = Add<SongSequencer>("SongSequencer");
			chart.Redobject = Nota("Red_Note", flame, sound);
			chart.Blueobject = Nota("Blue_Note", flame, sound);
			chart.Greenobject = Nota("Green_Note", flame, sound);
			chart.Yellowobject = Nota("Yellow_Note", flame, sound);
			Add<Fondo_Click>("Fondo");
			Label<Score>("Score");
			RelojJuego reloj = Label<RelojJuego>("RelojJuego");
			reloj.tiempoText = reloj.GetComponent<GUIText>();
			reloj.tiempo = 5;
			WithAudio<Level_end>("Level_end", 36);
			break;
		case "Pregunta":
			RelojJava tiempo = Label<RelojJava>("RelojJava");
			tiempo.tiempoText = tiempo.GetComponent<GUIText>();
			tiempo.tiempo = 10;
			WithAudio<Home_Button>("Home_Button", 0.5f);
			break;
		}
	}

	static T Add<T> (string name) where T : Component, new(){

		return new GameObject(name).AddComponent<T>();
	}

	static T Label<T> (string name) where T : Component, new(){

		return Add<GUIText>(name).gameObject.AddComponent<T>();
	}

	/// <summary>
	/// A script that plays a blank clip of the given length.
	/// </summary>
	static T WithAudio<T> (string name, float length) where T : Component, new(){

		AudioSource audio = Add<AudioSource>(name);
		audio.clip = new AudioClip { length = length };
		return audio.gameObject.AddComponent<T>();
	}

	static GameObject Nota (string tag, GameObject flame, GameObject sound){

		GameObject nota = Host.Prefab(tag);
		nota.tag = tag;
		nota.AddComponent<Note>();
		Click_Notes click = nota.AddComponent<Click_Notes>();
		click.Flame = flame;
		click.RightSound = sound;
		return nota;
	}

	/// <summary>
	/// Runs frames until the level is loaded, then the given seconds more.
	/// </summary>
	static void Run (string level, float seconds = 0){

		while (Application.loadedLevelName != level)
			Frame();
		for (float t = 0; t < seconds; t += Host.frameLength)
			Frame();
	}

	static void Frame (){

		Host.Frame();
		Show();
	}

	static void Click (string name){

		Click(Host.liveObjects.First(o => o.name == name));
	}

	static void Click (GameObject target){

		Console.WriteLine("click " + target.name + " at " + Time.time.ToString("f2") + " s");
		Host.Click(target, 0);
		Show();
	}

	static void Show (){

		foreach (GameObject gameObject in Host.liveObjects) {
			GUIText label = gameObject.GetComponent<GUIText>();
			if (label != null && label.text != null && (!shown.ContainsKey(label) || shown[label] != label.text)) {
				shown[label] = label.text;
				Console.WriteLine("  " + gameObject.name + ": " + label.text);
			}
		}
	}
}
