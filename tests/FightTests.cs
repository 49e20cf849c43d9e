/*
 * Drives a Game1 scene (or a stage built for one test) through Engine.Step and checks enemy
 * movement, tower fire, projectile damage and removal, and the goal's lives count by their visible
 * effects on objects, velocities, statics and sounds. Defend builds a stage, lets a first step run
 * every Start, then sets coins and buys a tower at Stage.TapX, TapY. Find, Until and Steps come
 * from the Scene base class.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Enemies, towers, projectiles and the goal, through physics and frames.</summary>
public class FightTests : Scene
{
	static float Bar(GameObject enemy)
	{
		// Stage.Enemy gives every enemy an HPbar child holding a controler, so this path resolves
		// on a copy of any enemy template.
		return enemy.transform.FindChild("HPbar/controler").localScale.x;
	}

	/// <summary>A stage whose first wave has the given HP, with tower t bought at the first corner.</summary>
	static void Defend(int t, int hp)
	{
		// One step runs Start on every behaviour before coins are set, so the 30 coins below are
		// the ones the tap spends.
		Stage.Build("Game1");
		Find("enemy0").GetComponent<enemycontrol>().HP = hp;
		Engine.Step();
		playerstatus.coin = 30;
		Stage.Tap(t, Stage.TapX, Stage.TapY);
	}

	[Fact]
	public void An_enemy_walks_down_turns_at_ka1_then_ka2_and_its_HP_bar_shrinks_on_a_hit()
	{
		Stage.Build("Game1");
		Until(() => Find("enemy1") != null, 200);
		Rigidbody2D body = Find("enemy1").rigidbody2D;
		Engine.Step();
		Assert.Equal((0f, -0.28f), (body.velocity.x, body.velocity.y));
		Until(() => body.velocity.x != 0f, 600);
		Assert.Equal((-0.28f, 0f), (body.velocity.x, body.velocity.y));
		Until(() => body.velocity.y != 0f, 600);
		Assert.Equal((0f, -0.28f), (body.velocity.x, body.velocity.y));

		Stage.Tap(1, 140f, 323f);
		GameObject hit = null;
		// Looks through enemy1 to enemy13 for the first whose bar has dropped below full.
		Until(() => (hit = Enumerable.Range(1, 13).Select(n => Find("enemy" + n)).FirstOrDefault(e => e != null && Bar(e) < 1f)) != null, 300);
		Assert.Equal(0.5f, Bar(hit));
	}

	[Theory]
	[InlineData(1, "yumiya", 50, 10f)]
	[InlineData(2, "yumiya_2", 70, 7f)]
	[InlineData(3, "yumiya_3", 100, 15f)]
	[InlineData(4, "yumiya_4", 120, 15f)]
	public void Each_tower_fires_its_projectile_toward_an_enemy_in_range(int t, string name, int every, float speed)
	{
		Defend(t, 400);
		Assert.Equal(200 + every, Until(() => Find(name) != null, 400));
		GameObject shot = Find(name);
		Vector3 aim = (Find("enemy1").transform.position - Find("tou0").transform.position).normalized;
		Assert.True(shot.GetComponent<MonoBehaviour>().enabled);
		// Speed is the shot's velocity divided by its unit aim, compared to 4 decimal places.
		Assert.Equal(aim.x * speed, shot.rigidbody2D.velocity.x, 4);
		Assert.Equal(aim.y * speed, shot.rigidbody2D.velocity.y, 4);
		// eulerAngles reads back between 0 and 360, so Atan2's result, which can be negative, is
		// turned into that range: -90 becomes 270.
		float angle = (Mathf.Atan2(aim.y, aim.x) * Mathf.Rad2Deg + 360f) % 360f;
		Assert.Equal(angle, shot.transform.rotation.eulerAngles.z, 3);
	}

	[Theory]
	[InlineData(1, "yumiya", "SE", 200)]
	[InlineData(2, "yumiya_2", "SE", 200)]
	[InlineData(3, "yumiya_3", "SE", 800)]
	[InlineData(4, "yumiya_4", "SErok", 1000)]
	public void A_projectile_touching_enemy1_deals_its_damage_and_vanishes_until_the_enemy_falls(int t, string name, string sound, int damage)
	{
		Defend(t, 1000);
		int coins = playerstatus.coin;
		Until(() => Find(name) != null, 400);
		enemycontrol enemy = Find("enemy1").GetComponent<enemycontrol>();
		Assert.True(Until(() => Find(name) == null, 40) < 40);
		// genHP is checked on all three enemy scripts, so a hit must set the same value on each.
		Assert.Equal(damage, enemycontrol.genHP);
		Assert.Equal(damage, enemycont3.genHP);
		Assert.Equal(damage, enemycont5.genHP);
		Assert.Equal(1000 - damage, enemy.HP);
		Assert.True(Find(sound).GetComponent<AudioSource>().isPlaying);
		Until(() => Find("enemy1") == null, 1000);
		Assert.NotEqual(0, enemypop.enemydel);
		Assert.Equal(coins + enemypop.enemydel, playerstatus.coin);
		Assert.Equal(10, playerstatus.HP);
	}

	[Fact]
	public void The_second_arrow_shows_enemy1_blood_within_a_few_hits()
	{
		// The seed replaces the System.Random behind Random.Range, so the hit that shows blood
		// falls on the same frame every run.
		UnityEngine.Random.seed = 2;
		Defend(2, 100000);
		Until(() => Find("enemy1") != null, 200);
		GameObject blood = Find("enemy1").transform.FindChild("blood2").gameObject;
		Until(() => blood.GetComponent<SpriteRenderer>().enabled, 1000);
		Assert.False(Find("enemy0").transform.FindChild("blood2").GetComponent<SpriteRenderer>().enabled);
	}

	[Theory]
	[InlineData("game_bullet2", "yumiya")]
	[InlineData("game_bullet3", "yumiya_2")]
	[InlineData("bullet2", "yumiya_3")]
	[InlineData("rocket2", "yumiya_4")]
	public void Projectiles_vanish_at_a_wall_and_otherwise_after_3_seconds(string template, string name)
	{
		Stage.Build("Game1");
		foreach (Vector2 velocity in new[] { new Vector2(0f, -5f), new Vector2() })
		{
			GameObject shot = (GameObject)Object.Instantiate(Find(template), new Vector3(2f, -4.5f, 0f), Quaternion.identity);
			shot.name = name;
			// Templates keep their scripts disabled, and Copy leaves the copy unawakened and
			// unstarted, so it must be enabled to run.
			shot.GetComponent<MonoBehaviour>().enabled = true;
			shot.rigidbody2D.velocity = velocity;
			int frames = Until(() => Find(name) == null, 200);
			// Going down at 5 per second, the shot moves 0.1 a frame; the lower wall's edge is at
			// -5.5, so radii 10.5 and 0.2 overlap below -5.3, about 9 frames in. At rest, 3
			// seconds at 0.02 a frame is 150 frames.
			Assert.True(velocity.y < 0f ? frames < 20 : frames == 150);
		}
	}

	[Fact]
	public void An_enemy_at_the_goal_costs_a_life_and_the_tenth_loses_the_game()
	{
		Stage.Build("Game1");
		// Goal sits at -2.65, -3 for Game1; radii 0.3 and 0.2 overlap within 5 frames, and the
		// next assert shows that costs no life.
		GameObject missed = (GameObject)Object.Instantiate(Find("game_bullet2"), new Vector3(-2.65f, -2f, 0f), Quaternion.identity);
		missed.name = "yumiya";
		missed.rigidbody2D.velocity = new Vector2(0f, -5f);
		Steps(20);
		Assert.Equal((10, 0), (playerstatus.HP, enemypop.enemydel));
		Until(() => Find("enemy1") != null, 200);
		Until(() => Find("enemy1") == null, 2000);
		Assert.Equal(9, playerstatus.HP);
		Assert.Equal(1, enemypop.enemydel);
		Assert.Equal(20, playerstatus.coin);
		Assert.True(Find("SE2").GetComponent<AudioSource>().isPlaying);
		Until(() => Application.loadedLevelName == "overgame", 2000);
		Assert.Equal(0, playerstatus.HP);
	}
}
