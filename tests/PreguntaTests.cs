/*
 * Tests the question screens: the timer that ends each question, the marks Repetir brings forward
 * and the play-again buttons, each on a bare object in an empty level opened under the needed
 * name.
 */
using UnityEngine;
using Xunit;

public class PreguntaTests : Escena {

	[Fact]
	public void The_question_timer_counts_down_and_at_0_clears_its_levels_score_and_loads_Inicio (){

		string[] preguntas = { "Pregunta", "Pregunta2", "Pregunta3", "Pregunta4" };
		for (int i = 0; i < 4; i++) {
			Host.Open(preguntas[i]);
			PonerPuntajes(500);
			RelojJava reloj = Add<RelojJava>();
			reloj.tiempoText = reloj.gameObject.AddComponent<GUIText>();
			reloj.tiempo = 2;
			// From 2 s: it shows 2 at 0.4 s; at 1.9 s the level and all four scores are untouched;
			// by 2.1 s Inicio is loaded and only this question's level score is 0.
			Segundos(0.4f);
			Assert.Equal("2", reloj.tiempoText.text);
			Segundos(1.5f);
			Assert.Equal(preguntas[i], Nivel);
			Assert.Equal(new[] { 500, 500, 500, 500 }, Puntajes);
			Segundos(0.2f);
			Assert.Equal("Inicio", Nivel);
			Assert.Equal(Salvo(i, 0, 500), Puntajes);
			// The menu's totals are rebuilt from the level scores, the cleared one included.
			Assert.Equal((Puntajes[0] + Puntajes[1], Puntajes[2] + Puntajes[3]), (Maincode.score, Maincode.score2));
		}
	}

	[Fact]
	public void Repetir_brings_forward_the_mark_whose_flag_is_1 (){

		Assert.Equal((-10f, 0f), Marcas(1, 0));
		Assert.Equal((0f, -10f), Marcas(0, 1));
	}

	static (float, float) Marcas (int correcto, int incorrecto){

		Host.Open("Pregunta");
		Repetir.correcto = correcto;
		Repetir.incorrecto = incorrecto;
		Repetir repetir = Add<Repetir>();
		repetir.objCorrecto = new GameObject("Chulo");
		repetir.objIncorrecto = new GameObject("X");
		// One frame is enough to place the marks: the flagged one goes to z -10 and the other
		// stays at 0.
		Host.Frame();
		return (repetir.objCorrecto.transform.position.z, repetir.objIncorrecto.transform.position.z);
	}

	[Fact]
	public void Play_again_zeroes_its_levels_score_and_loads_it_again (){

		Otra<Play_Again>("QueSuena", ref Maincode.scoreNivel1);
		Otra<Play_Again2>("QueSuena2", ref Maincode.scoreNivel2);
		Otra<Play_Again3>("QueSuena3", ref Maincode.scoreNivel1Jazz);
		Otra<Play_Again4>("QueSuena4", ref Maincode.scoreNivel2Jazz);
	}

	static void Otra<T> (string nivel, ref int puntaje) where T : Component, new(){

		Host.Open("Pregunta");
		puntaje = 500;
		// The click loads the level within its own frame, so the level name and the zeroed score
		// are checked right after.
		Click(ConSonido<T>());
		Assert.Equal((nivel, 0), (Nivel, puntaje));
	}
}
