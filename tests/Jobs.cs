using System.Collections.Generic;
using UnityEngine;
using Xunit;
using static Example;

public class Jobs {

	static float[] lanes = { -1.55f, -.55f, .55f, 1.55f };
	static Vector3 At<T> () where T : Component => Find<T> ().transform.position;

	[Fact]
	public void Menu_PLAY_and_Quit () {
		Load ("Menu");
		Frame (30, 190);
		Assert.Equal ("Menu", scene);
		Assert.False (Application.quit);
		Frame (112, 190);
		Assert.Equal ("Main", scene);
		Load ("Menu");
		Frame (112, 240);
		Assert.True (Application.quit);
	}

	[Fact]
	public void Driving_and_score () {
		Load ("Main");
		Frame (.5f, .25f);
		Frame (-.25f, 0);
		Assert.Equal (new Vector3 (1f / 240, -3 + 1f / 240, 0), At<Player> ());
		Assert.Equal ("2", Find<Player> ().score.text);
	}

	[Fact]
	public void Fuel_drains_to_Menu () {
		Load ("Main");
		for (int i = 0; i < Find<Player> ().tank * 60 - 9; i++) Frame (0, 0);
		Assert.Equal ("Main", scene);
		for (int i = 0; i < 19; i++) Frame (0, 0);
		Assert.Equal ("Menu", scene);
	}

	[Fact]
	public void Crash_to_Menu () {
		Load ("Main");
		for (int i = 0; i < 150 && scene == "Main"; i++) Frame (1, 0);
		Assert.Equal ("Menu", scene);
	}

	[Fact]
	public void Kit_pickup () {
		Load ("Main");
		Player p = Find<Player> ();
		// Drains half the bar, then sits on a kit at the top, clear of the enemy.
		for (int i = 0; i < 1500 || At<Kit> ().y != 6 || At<Enemys> ().x == At<Kit> ().x; i++) Frame (0, 0);
		float fill = p.fuel.fillAmount;
		p.transform.position = At<Kit> ();
		Frame (0, 0);
		Assert.Equal (fill - 1 / p.tank / 60 + 25 / p.tank, p.fuel.fillAmount, 4);
		Assert.Equal (16, At<Kit> ().y);
		Assert.Contains (At<Kit> ().x, lanes);
	}

	// Falls by speed each frame; from the floor comes back at top, over time in each lane.
	static void Falls<T> (float speed, float top) where T : Component {
		SortedSet<float> seen = new ();
		for (int i = 0; i < 8700; i++) {
			if (i % 2900 == 0) Load ("Main");
			float y = At<T> ().y;
			Frame (0, 0);
			if (At<T> ().y == top) seen.Add (At<T> ().x);
			else Assert.Equal (y - speed, At<T> ().y, 4);
		}
		Assert.Equal (lanes, seen);
	}

	[Fact]
	public void Traffic () => Falls<Enemys> (new Enemys ().gravidade, new Enemys ().Y);

	[Fact]
	public void Kits () => Falls<Kit> (new Kit ().gravidadeKit, 6);

	[Fact]
	public void Road_scrolls () {
		Load ("Main");
		Frame (0, 0);
		Frame (0, 0);
		Assert.Equal (2 * Time.deltaTime * Find<RoadScroll> ().scrollSpeed, Find<Renderer> ().material.mainTextureOffset.y, 5);
	}
}
