/*
 * Tests the menu scripts one at a time, each on a bare object in the empty level that Escena
 * opens, moved on by Host clicks and frames. Escena leaves levelLoaded null, so any level a script
 * loads comes up empty, and a test can add its next script there while the static scores carry
 * over.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Escena {

	[Fact]
	public void Splash_loads_Saludo_after_four_seconds (){

		Add<Splash>();
		// 3.9 s is 195 frames of 0.02 s and 0.2 s is ten more, so the load must come between 3.9
		// and 4.1 s after Splash starts.
		Segundos(3.9f);
		Assert.Equal("Prueba", Nivel);
		Segundos(0.2f);
		Assert.Equal("Saludo", Nivel);
	}

	[Fact]
	public void Saludo_brings_the_loading_object_forward_and_loads_Inicio_half_a_second_later (){

		Saludo saludo = Add<Saludo>();
		saludo.LoadingObject = new GameObject("Cargando");
		Click(saludo);
		Assert.Equal(-4, saludo.LoadingObject.transform.position.z);
		Segundos(0.4f);
		Assert.Equal("Prueba", Nivel);
		Segundos(0.2f);
		Assert.Equal("Inicio", Nivel);
	}

	[Fact]
	public void Inicio_opens_Rock_and_Jazz (){

		// LoadLevel takes effect at the end of the click frame, so the level has already changed
		// when Click returns, and Abrir_Jazz is then built in the new, empty Rock level.
		Click(ConSonido<Abrir_Rock>());
		Assert.Equal("Rock", Nivel);
		Click(ConSonido<Abrir_Jazz>());
		Assert.Equal("Jazz", Nivel);
	}

	[Fact]
	public void The_menu_shows_the_Rock_and_Jazz_totals (){

		GUIText rock = Etiqueta<Puntaje_Rock>();
		GUIText jazz = Etiqueta<Puntaje_Jazz>();
		Maincode.score = 1200;
		Maincode.score2 = 300;
		Host.Frame();
		Assert.Equal("1200/15000", rock.text);
		Assert.Equal("300/20000", jazz.text);
	}

	[Fact]
	public void Each_level_button_zeroes_its_score_sets_the_note_speed_and_loads_its_level (){

		PonerPuntajes(700);
		Note.velocidad = 0;
		Click(ConSonido<Boton_Rock>());
		Assert.Equal(("QueSuena", -5), (Nivel, Note.velocidad));
		// Each load keeps the static scores, so one more level score is zeroed per button while
		// the rest stay at 700.
		Assert.Equal(new[] { 0, 700, 700, 700 }, Puntajes);

		Click(ConSonido<Boton_Rock2>());
		Assert.Equal(("QueSuena2", -10), (Nivel, Note.velocidad));
		Assert.Equal(new[] { 0, 0, 700, 700 }, Puntajes);

		Note.velocidad = 0;
		Click(ConSonido<Boton_Jazz>());
		Assert.Equal(("QueSuena3", -5), (Nivel, Note.velocidad));
		Assert.Equal(new[] { 0, 0, 0, 700 }, Puntajes);

		Note.velocidad = 0;
		Click(ConSonido<Boton_Jazz2>());
		Assert.Equal(("QueSuena4", -5), (Nivel, Note.velocidad));
		Assert.Equal(new[] { 0, 0, 0, 0 }, Puntajes);
	}

	[Fact]
	public void Each_level_screen_shows_its_best_score (){

		GUIText[] labels = { Etiqueta<LevelHighScore>(), Etiqueta<LevelHighScore2>(), Etiqueta<LevelHighScore3>(), Etiqueta<LevelHighScore4>() };
		Maincode.Song1highscore = 10;
		Maincode.Song2highscore = 20;
		Maincode.Song3highscore = 30;
		Maincode.Song4highscore = 40;
		Host.Frame();
		Assert.Equal(new[] { "Best Score: 10", "Best Score: 20", "Best Score: 30", "Best Score: 40" },
		             System.Array.ConvertAll(labels, label => label.text));
	}

	[Fact]
	public void Home_rebuilds_the_totals_from_the_level_scores_and_loads_Inicio_on_a_left_click (){

		Home_Button home = ConSonido<Home_Button>();
		Maincode.scoreNivel1 = 100;
		Maincode.scoreNivel2 = 200;
		Maincode.scoreNivel1Jazz = 300;
		Maincode.scoreNivel2Jazz = 400;
		// Button 1 is the right button and changes nothing; the left click then sums 100 + 200 =
		// 300 for Rock and 300 + 400 = 700 for Jazz.
		Click(home, 1);
		Assert.Equal(("Prueba", 0, 0), (Nivel, Maincode.score, Maincode.score2));
		Click(home);
		Assert.Equal(("Inicio", 300, 700), (Nivel, Maincode.score, Maincode.score2));
	}
}
