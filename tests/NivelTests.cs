/*
 * Tests the level scripts: the four note charts, falling and clicked notes with the flame and
 * sound they leave, background and pause clicks, the countdown, the looping video, the score
 * labels and each level's end. Game time moves only by Host frames of 0.02 s, so Segundos(s) runs
 * s / 0.02 frames. Host.Open between cases gives each one an empty level of the needed name, and
 * the static scores keep whatever was set.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class NivelTests : Escena {

	static readonly string[] Niveles = { "QueSuena", "QueSuena2", "QueSuena3", "QueSuena4" };
	static readonly string[] Colores = { "Red", "Blue", "Green", "Yellow" };
	/// <summary>
	/// Offsets on x from the spawner, Red to Yellow; each note is expected at the spawner's x plus
	/// its lane's value.
	/// </summary>
	static readonly float[] Carriles = { -1.8f, -0.6f, 0.6f, 1.8f };

	[Fact]
	public void Each_chart_starts_in_Awake_and_spawns_its_notes_in_the_four_lanes_on_its_timetable (){

		Chart<SongSequencer>(5, -6, -10, 20, 18, 16, 15);
		Chart<SongSequencer2>(5, -5, -5, 23, 15, 20, 21);
		Chart<NoteSpawner>(5, -8, -9, 22, 15, 16, 16);
		Chart<NoteSpawner2>(6, -6, -11, 38, 29, 28, 34);
	}

	/// <summary>
	/// Note.velocidad is read right after AddComponent, before any frame, so the chart sets it in
	/// Awake; the four prefabs are filled afterwards by reflection on the fields Redobject to
	/// Yellowobject. The prefabs carry no scripts, so their clones stay where they are made and can
	/// be counted by lane at the end.
	/// </summary>
	static void Chart<T> (float leadIn, int speed, int lastSpeed, params int[] notesPerLane) where T : Component, new(){

		Host.Open("QueSuena");
		Note.velocidad = -5;
		GameObject spawner = new GameObject("Spawner");
		spawner.transform.position = new Vector3(10, 0, 0);
		T chart = spawner.AddComponent<T>();
		foreach (string color in Colores)
			typeof(T).GetField(color + "object").SetValue(chart, Host.Prefab(color));
		Assert.Equal(speed, Note.velocidad);

		// For a 5 s lead-in this is 245 frames with only the spawner live; ten more frames bring
		// the first note, at 10 + -1.8 = 8.2, the red lane.
		Segundos(leadIn - 0.1f);
		Assert.Single(Host.liveObjects);
		Segundos(0.2f);
		GameObject first = Host.liveObjects[1];
		Assert.Equal("Red(Clone)", first.name);
		Assert.Equal((8.2f, 3.846249f, 0f), (first.transform.position.x, first.transform.position.y, first.transform.position.z));

		Segundos(80);
		Assert.Equal(lastSpeed, Note.velocidad);
		for (int lane = 0; lane < 4; lane++)
			Assert.Equal(notesPerLane[lane], Host.liveObjects.Count(note => note.name == Colores[lane] + "(Clone)"
				&& Math.Abs(note.transform.position.x - 10 - Carriles[lane]) < 0.001));
		// The lane counts plus the spawner, so no clone lies off its lane: for SongSequencer 20 +
		// 18 + 16 + 15 + 1 = 70.
		Assert.Equal(notesPerLane.Sum() + 1, Host.liveObjects.Length);
	}

	[Fact]
	public void A_note_falls_velocidad_units_a_second_held_at_z_0_and_stands_still_while_paused (){

		Note note = Add<Note>();
		note.transform.position = new Vector3(1, 10, 3);
		// 50 frames at -5 a second take y from 10 to 5; with timeScale 0 each frame's deltaTime is
		// 0, so y then holds.
		Segundos(1);
		Assert.Equal(5, note.transform.position.y, 3);
		Assert.Equal((1f, 0f), (note.transform.position.x, note.transform.position.z));
		Time.timeScale = 0;
		Segundos(1);
		Assert.Equal(5, note.transform.position.y, 3);
	}

	/// <summary>
	/// The flame and sound prefabs are not live, so they are neither woken nor listed until
	/// Instantiate copies them.
	/// </summary>
	static Click_Notes Nota (string tag){

		GameObject flame = Host.Prefab("Flame");
		flame.AddComponent<Fade>();
		GameObject sound = Host.Prefab("Acierto");
		sound.AddComponent<AudioSource>().clip = new AudioClip { length = 1 };
		sound.AddComponent<Sound>();
		Click_Notes nota = Add<Click_Notes>("Nota");
		nota.gameObject.tag = tag;
		nota.transform.position = new Vector3(1, 2, 0);
		nota.Flame = flame;
		nota.RightSound = sound;
		return nota;
	}

	[Fact]
	public void A_hit_adds_200_to_its_levels_score_and_leaves_a_flame_and_a_sound_where_the_note_was (){

		string[] tags = { "Red_Note", "Blue_Note", "Green_Note", "Yellow_Note" };
		for (int i = 0; i < 4; i++) {
			Host.Open(Niveles[i]);
			PonerPuntajes(0);
			Click_Notes nota = Nota(tags[i]);
			// i % 2 alternates the left and right buttons, so either button must score a hit.
			Click(nota, i % 2);
			Assert.Equal(Salvo(i, 200, 0), Puntajes);
			Assert.False(Vive(nota.gameObject));
			// Open emptied the level before each pass, so the only live objects are the two
			// copies, sorted by name so their order does not matter.
			Assert.Equal(new[] { "Acierto(Clone)", "Flame(Clone)" }, Host.liveObjects.Select(o => o.name).OrderBy(n => n));
			Assert.All(Host.liveObjects, o => Assert.Equal((1f, 2f), (o.transform.position.x, o.transform.position.y)));
		}
	}

	[Fact]
	public void A_click_scores_nothing_outside_the_four_levels_or_on_another_tag (){

		Host.Open("QueSuena");
		Click_Notes sinColor = Nota("Note");
		Click(sinColor);
		// Opening Rock takes out the untagged note, which leaves the red note as the one live
		// object.
		Host.Open("Rock");
		Click_Notes fuera = Nota("Red_Note");
		Click(fuera);
		Assert.Equal(new int[4], Puntajes);
		Assert.True(Vive(fuera.gameObject));
		Assert.Single(Host.liveObjects);
	}

	[Fact]
	public void The_flame_goes_after_39_frames_and_the_sound_when_its_clip_has_played (){

		Fade flame = Add<Fade>();
		Sound sound = ConSonido<Sound>(1);
		// Destroy takes effect at the end of the 39th frame. The clip lasts 1 s: at 44 frames,
		// 0.88 s, the sound lives, and at 54 frames, 1.08 s, it is gone.
		Frames(38);
		Assert.True(Vive(flame.gameObject));
		Assert.Equal(-2, flame.transform.position.z);
		Frames(1);
		Assert.False(Vive(flame.gameObject));
		Segundos(0.1f);
		Assert.True(Vive(sound.gameObject));
		Segundos(0.2f);
		Assert.False(Vive(sound.gameObject));
	}

	[Fact]
	public void A_left_click_on_the_background_costs_100_never_below_0_and_a_right_click_nothing (){

		for (int i = 0; i < 4; i++) {
			Host.Open(Niveles[i]);
			PonerPuntajes(150);
			Fondo_Click fondo = Add<Fondo_Click>();
			// Button 1 leaves 150; left clicks go from 150 to 50, then to 0 rather than -50, and
			// the other three scores stay at 150.
			Click(fondo, 1);
			Assert.Equal(150, Puntajes[i]);
			Click(fondo);
			Assert.Equal(Salvo(i, 50, 150), Puntajes);
			Click(fondo);
			Assert.Equal(0, Puntajes[i]);
		}
	}

	[Fact]
	public void The_bottom_bar_removes_what_is_tagged_Note_and_keeps_its_place (){

		Delete_Note barra = Add<Delete_Note>("Barra");
		barra.transform.position = new Vector3(5, 5, 5);
		barra.transform.rotation = Quaternion.Euler(10, 20, 30);
		Host.Frame();
		Vector3 position = barra.transform.position;
		Quaternion rotation = barra.transform.rotation;
		// One frame puts the bar at fixed values whatever place and rotation were set here, with
		// the rotation's x, y and z all 0.
		Assert.Equal((-0.06792158f, -5.977774f, 0f), (position.x, position.y, position.z));
		Assert.Equal((0f, 0f, 0f), (rotation.x, rotation.y, rotation.z));

		GameObject nota = new GameObject("Nota") { tag = "Note" };
		GameObject otra = new GameObject("Otra") { tag = "Red_Note" };
		// Only the object tagged Note goes, at the end of its collision frame; the Red_Note one
		// stays.
		Host.Collide(barra.gameObject, otra);
		Host.Collide(barra.gameObject, nota);
		Assert.True(Vive(otra));
		Assert.False(Vive(nota));
	}

	[Fact]
	public void The_score_labels_show_their_levels_score (){

		GUIText[] labels = {
			Etiqueta<Score>(), Etiqueta<Score2>(), Etiqueta<Score3>(), Etiqueta<Score4>(),
			Etiqueta<ScoreNivel1>(), Etiqueta<ScoreNivel2>(), Etiqueta<ScoreNivel1Jazz>(), Etiqueta<ScoreNivel2Jazz>()
		};
		Maincode.scoreNivel1 = 1;
		Maincode.scoreNivel2 = 2;
		Maincode.scoreNivel1Jazz = 3;
		Maincode.scoreNivel2Jazz = 4;
		Host.Frame();
		Assert.Equal(new[] { "Score: 1", "Score: 2", "Score: 3", "Score: 4", "1", "2", "3", "4" },
		             Array.ConvertAll(labels, label => label.text));
	}

	[Fact]
	public void The_countdown_shows_whole_seconds_then_ya_from_half_a_second_then_nothing_from_minus_one (){

		RelojJuego reloj = Add<RelojJuego>();
		reloj.tiempoText = reloj.gameObject.AddComponent<GUIText>();
		reloj.tiempo = 3;
		// From 3 s: about 0.4 s in it shows 3, at 1.4 s 2, at 2.6 s (0.4 left, under half a
		// second) ya!, at 3.8 s (-0.8) still ya!, at 4.2 s (-1.2) nothing.
		Segundos(0.4f);
		Assert.Equal("3", reloj.tiempoText.text);
		Segundos(1);
		Assert.Equal("2", reloj.tiempoText.text);
		Segundos(1.2f);
		Assert.Equal("ya!", reloj.tiempoText.text);
		Segundos(1.2f);
		Assert.Equal("ya!", reloj.tiempoText.text);
		Segundos(0.4f);
		Assert.Equal("", reloj.tiempoText.text);
	}

	[Fact]
	public void A_left_click_on_Pausa_freezes_time_and_the_next_restores_it (){

		Pausa otra = Add<Pausa>("Otra");
		// The same script on an object not named Pausa leaves the time scale alone, and Escena
		// sets it back to 1 for later tests.
		Click(otra);
		Assert.Equal(1, Time.timeScale);
		Pausa pausa = Add<Pausa>("Pausa");
		Click(pausa);
		Assert.Equal(0, Time.timeScale);
		Click(pausa, 1);
		Assert.Equal(0, Time.timeScale);
		Click(pausa);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void The_background_video_shows_the_frame_for_the_time_looping_over_its_frames (){

		playVideo video = Add<playVideo>();
		Renderer renderer = video.gameObject.AddComponent<Renderer>();
		video.frames = new Texture2D[20];
		for (int i = 0; i < video.frames.Length; i++)
			video.frames[i] = new Texture2D();
		Segundos(2.5f);
		// Time.time is static and never reset between tests, so the expected frame is read from it
		// rather than from 2.5 s.
		Assert.Same(video.frames[(int) (Time.time * 10) % 20], renderer.material.mainTexture);
	}

	[Fact]
	public void Maincode_puts_every_negative_score_back_to_0_each_frame (){

		Add<Maincode>();
		Maincode.score = Maincode.score2 = -100;
		PonerPuntajes(-100);
		Host.Frame();
		Assert.Equal((0, 0), (Maincode.score, Maincode.score2));
		Assert.Equal(new int[4], Puntajes);
	}

	[Fact]
	public void Each_level_end_waits_out_the_song_keeps_the_best_score_and_loads_its_question (){

		Fin<Level_end>("Pregunta", ref Maincode.scoreNivel1, ref Maincode.Song1highscore);
		Fin<Level_end2>("Pregunta2", ref Maincode.scoreNivel2, ref Maincode.Song2highscore);
		Fin<level_end3>("Pregunta3", ref Maincode.scoreNivel1Jazz, ref Maincode.Song3highscore);
		Fin<level_end4>("Pregunta4", ref Maincode.scoreNivel2Jazz, ref Maincode.Song4highscore);
	}

	/// <summary>
	/// ref points at the level's own static score and best, so one helper covers all four ends.
	/// With a 2 s clip, the load and the new best come between 1.9 and 2.1 s, and a lower 300 then
	/// leaves the best at 700.
	/// </summary>
	static void Fin<T> (string pregunta, ref int puntaje, ref int mejor) where T : Component, new(){

		Host.Open("Nivel");
		puntaje = 700;
		mejor = 500;
		ConSonido<T>(2);
		Segundos(1.9f);
		Assert.Equal(("Nivel", 500), (Nivel, mejor));
		Segundos(0.2f);
		Assert.Equal((pregunta, 700), (Nivel, mejor));

		Host.Open("Nivel");
		puntaje = 300;
		ConSonido<T>(2);
		Segundos(2.1f);
		Assert.Equal((pregunta, 700, 300), (Nivel, mejor, puntaje));

		// A best score is never kept below zero.
		Host.Open("Nivel");
		puntaje = -50;
		mejor = -100;
		ConSonido<T>(2);
		Segundos(2.1f);
		Assert.Equal(0, mejor);
	}
}
