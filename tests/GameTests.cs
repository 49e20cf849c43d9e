/*
 * These tests drive the game scripts one frame at a time through Engine.Step and the Scene
 * helpers: Until waits for a condition, Press returns the level loaded after a button, and Log
 * captures what was printed. Each test builds its own stage or objects, then checks waves, tower
 * purchases, status labels, the end screens, screen fitting, ad logging and the look-ups. Static
 * fields such as playerstatus.coin, buttontouch.stagex and enemypop.countname are set directly,
 * because they keep their values from one test to the next.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>Waves, towers bought, status, screens, screen fit, the ad log and the look-ups.</summary>
public class GameTests : Scene
{
	/// <summary>
	/// Typed as dynamic so HP and enabled can be read and written on whichever MonoBehaviour the
	/// enemy carries, without naming its class.
	/// </summary>
	static dynamic Script(GameObject enemy)
	{
		return enemy.GetComponent<MonoBehaviour>();
	}

	[Theory]
	[InlineData("Game1")]
	[InlineData("stage3")]
	[InlineData("stage5")]
	public void Waves_bring_thirteen_enemies_200_frames_apart_then_the_next_template_and_clear_after_ten(string stage)
	{
		Stage.Build(stage);
		for (int wave = 1; wave <= 10; wave++)
			for (int n = 1; n <= 13; n++)
			{
				// Counts frames from the moment the previous enemy was found. For n = 1 this
				// includes the gap between waves, so that wait is only bounded by 400 frames and
				// not checked exactly.
				int frames = Until(() => Find("enemy" + n) != null, 400);
				if (n > 1) Assert.Equal(200, frames);
				GameObject enemy = Find("enemy" + n);
				Assert.Equal(4f, enemy.transform.position.y);
				Assert.True(Script(enemy).enabled);
				// Worked example: in wave 3 an enemy must start with 400 + 100 * 2 = 600 HP.
				Assert.Equal(400 + 100 * (wave - 1), (int)Script(enemy).HP);
				Assert.Equal(wave, playerstatus.enemys);
				// Each enemy is set to 0 HP as soon as it is checked, the way a kill would, before
				// the test waits for the next one.
				Script(enemy).HP = 0;
			}
		// After the 130th enemy, the level must switch to clear within 2 frames, or Until fails.
		Until(() => Application.loadedLevelName == "clear", 2);
	}

	[Fact]
	public void A_stage_5_enemy_at_0_HP_removes_itself_and_counts_once()
	{
		Stage.Build("stage5");
		// countname is static and keeps its value between tests, so it is reset before the first
		// enemy spawns.
		enemypop.countname = 0;
		Until(() => Find("enemy1") != null, 200);
		Script(Find("enemy1")).HP = 0;
		Steps(5);
		Assert.Null(Find("enemy1"));
		// Only the dead enemy1 may go; enemy0 must still exist.
		Assert.NotNull(Find("enemy0"));
		Assert.Equal(1, enemypop5.enemydel);
		// A new stage starts with 20 coins, so 21 means the kill paid exactly one coin and was
		// counted once.
		Assert.Equal(21, playerstatus.coin);
	}

	[Fact]
	public void Each_tower_button_places_its_tower_where_the_map_is_tapped_for_its_price()
	{
		Stage.Build("Game1");
		Engine.Step();
		playerstatus.coin = 85;
		string[] towers = { "attack", "atk2", "atk3", "atk4" };
		// The coins left after each purchase imply the prices: 85 - 10 = 75, 75 - 20 = 55, 55 - 25
		// = 30, 30 - 30 = 0.
		int[] left = { 75, 55, 30, 0 };
		for (int t = 1; t <= 4; t++)
		{
			// Button t taps screen point (100t, 300). The tower must appear at that point turned
			// into world space at depth 9.
			Stage.Tap(t, 100f * t, 300f);
			GameObject tower = Find("tou" + (t - 1));
			Assert.Equal(towers[t - 1], tower.GetComponent<MonoBehaviour>().GetType().Name);
			Assert.Equal(Camera.main.ScreenToWorldPoint(new Vector3(100f * t, 300f, 9f)), tower.transform.position);
			Assert.Equal(left[t - 1], playerstatus.coin);
		}
		Assert.True(Find("SEken").GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void A_tap_short_of_coins_places_nothing_and_keeps_them()
	{
		Stage.Build("Game1");
		Engine.Step();
		// Button 4 costs 30 coins, more than the starting 20, so the tap must buy nothing.
		Stage.Tap(4, Stage.TapX, Stage.TapY);
		Assert.Null(Find("tou0"));
		Assert.Equal(20, playerstatus.coin);
		Assert.False(Find("SEken").GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void A_new_stage_shows_10_lives_20_coins_and_wave_1_and_the_labels_follow()
	{
		Stage.Build("Game1");
		Engine.Step();
		Assert.Equal("10/10", Stage.Label("HPlabel"));
		Assert.Equal("20", Stage.Label("coinlabel"));
		Assert.Equal("1/10", Stage.Label("wavelabel"));
		playerstatus.HP = 3;
		playerstatus.coin = 7;
		playerstatus.enemys = 4;
		Engine.Step();
		Assert.Equal("3/10", Stage.Label("HPlabel"));
		Assert.Equal("7", Stage.Label("coinlabel"));
		Assert.Equal("4/10", Stage.Label("wavelabel"));
	}

	[Fact]
	public void Game_over_shows_the_loaded_interstitial_then_loads_title_or_Game1_and_destroys_a_closed_ad_first()
	{
		overbutton screen = null;
		// Adding the over screen must already log "loaded", which means the ad is requested before
		// any button is pressed.
		Assert.Contains("loaded", Log(() => screen = Stage.Make("over").AddComponent<overbutton>()));
		string level = null;
		Assert.Contains("shown", Log(() => level = Press(screen.title)));
		Assert.Equal("title", level);

		screen = Stage.Make("over").AddComponent<overbutton>();
		string log = Log(() => { screen.replay(); screen.RequestInterstitial(); });
		// The ad has to be shown before it is destroyed.
		Assert.True(log.IndexOf("shown") < log.IndexOf("destroyed"));
		Engine.Step();
		Assert.Equal("Game1", Application.loadedLevelName);
	}

	[Fact]
	public void Each_clear_screen_moves_the_stage_on_and_nextst_loads_it()
	{
		// stagex is static. Starting it at 1 makes the four clear screens in a row lead to
		// secondstage, stage3, stage4 and then stage5.
		buttontouch.stagex = 1;
		foreach (string next in new[] { "secondstage", "stage3", "stage4", "stage5" })
		{
			buttontouch screen = Stage.Make("clear").AddComponent<buttontouch>();
			Engine.Step();
			Assert.Equal(next, Press(screen.nextst));
		}
		buttontouch again = Stage.Make("clear").AddComponent<buttontouch>();
		string level = null;
		Assert.Contains("shown", Log(() => level = Press(again.again)));
		Assert.Equal("Game1", level);
		Assert.Equal("title", Press(Stage.Make("clear").AddComponent<buttontouch>().title));
	}

	[Fact]
	public void Plain_buttons_load_title_and_Game1()
	{
		Assert.Equal("title", Press(Stage.Make("buttons").AddComponent<button>().title));
		Assert.Equal("Game1", Press(Stage.Make("buttons").AddComponent<button>().replay));
	}

	[Theory]
	[InlineData(720, 1280, 0f, 0.05f, 1f, 0.9f, 2275)]
	[InlineData(1000, 500, 0.34375f, 0f, 0.3125f, 1f, 720)]
	public void The_view_is_letterboxed_to_1_6_and_the_UI_root_grows_to_fit_the_screen(int width, int height, float x, float y, float w, float h, int uiHeight)
	{
		Screen.width = width;
		Screen.height = height;
		GameObject cam = Stage.Make("Main Camera");
		Camera camera = cam.AddComponent<Camera>();
		cam.AddComponent<camerasp>();
		UIRoot root = Stage.Make("UI Root").AddComponent<UIRoot>();
		root.minimumHeight = 320;
		root.maximumHeight = 1536;
		root.gameObject.AddComponent<UIRootScale>();
		Engine.Step();
		Assert.Equal(x, camera.rect.x, 4);
		Assert.Equal(y, camera.rect.y, 4);
		Assert.Equal(w, camera.rect.width, 4);
		Assert.Equal(h, camera.rect.height, 4);
		// camerasp must remove itself after the first frame, so it never adjusts the view twice.
		Assert.Null(cam.GetComponent<camerasp>());
		Assert.Equal(UIRoot.Scaling.FixedSize, root.scalingStyle);
		Assert.Equal(uiHeight, root.manualHeight);
		Assert.Equal(1, root.minimumHeight);
		Assert.Equal(int.MaxValue, root.maximumHeight);
	}

	[Fact]
	public void The_ad_listener_outlives_level_loads_and_logs_every_agent_event_while_enabled()
	{
		MmediaAdListener listener = Stage.Make("MmediaAdListener").AddComponent<MmediaAdListener>();
		Application.LoadLevel("title");
		Engine.Step();
		Assert.NotNull(Find("MmediaAdListener"));
		EventInfo[] events = typeof(MmediaAdAgent).GetEvents();
		// Events whose handler takes a string get "no fill" as their argument; all the others are
		// raised with no arguments.
		Assert.Equal(17, events.Length);
		foreach (EventInfo e in events)
		{
			object[] args = e.EventHandlerType == typeof(System.Action<string>) ? new object[] { "no fill" } : new object[0];
			Assert.Contains("MmediaAdListener - " + e.Name + "() Fired.", Log(() => MmediaAdAgent.Raise(e.Name, args)));
		}
		listener.enabled = false;
		foreach (EventInfo e in events)
			if (e.EventHandlerType == typeof(System.Action)) Assert.Equal("", Log(() => MmediaAdAgent.Raise(e.Name)));
	}

	[Fact]
	public void Look_ups_name_enemies_keep_them_in_statics_and_note_a_map_press()
	{
		enemylist list = Stage.Make("list").AddComponent<enemylist>();
		Stage.Make("look").AddComponent<Getenemyobj>();
		playerfalse map = Stage.Make("map").AddComponent<playerfalse>();
		for (int n = 1; n <= 13; n++)
		{
			Assert.Equal("enemy" + n, list.enemyre(n));
			Stage.Make("enemy" + n);
		}
		Engine.Step();
		for (int n = 1; n <= 13; n++)
			Assert.Same(Find("enemy" + n), typeof(Getenemyobj).GetField("ene" + n).GetValue(null));
		Assert.False(playerfalse.maps);
		map.onclick();
		Assert.True(playerfalse.maps);
	}
}
