using UnityEngine;

/// <summary>
/// Builds what a stage's scene would hold, under the names that the scripts look up. Templates sit
/// off the map, as in a scene.
/// </summary>
public static class Stage
{
	public const int Enemies = 8, Towers = 9, Projectiles = 10, Walls = 11, Path = 12;

	/// <summary>Screen pixels of a tap beside the first corner of every path.</summary>
	public const float TapX = 125f, TapY = 592f;

	/// <summary>Enemy templates of waves 1 to 10, in the order the spawners take them.</summary>
	public static readonly string[] Waves = { "enemy0", "enemyy", "enemyx", "enemyz", "enemyb", "enemyc", "enemyd", "enemye", "enemyf", "enemyg" };

	public static GameObject Make(string name, float x = 0f, float y = 0f, GameObject parent = null)
	{
		GameObject o = new GameObject(name);
		if (parent != null) o.transform.parent = parent.transform;
		o.transform.position = new Vector3(x, y, 0f);
		return o;
	}

	static CircleCollider2D Circle(GameObject o, float radius)
	{
		CircleCollider2D c = o.AddComponent<CircleCollider2D>();
		c.radius = radius;
		return c;
	}

	/// <summary>An enemy template: body, trigger, animator, the stage's script disabled, an HP bar and a hidden blood sprite.</summary>
	public static T Enemy<T>(string name, int hp, float x, float y) where T : MonoBehaviour, new()
	{
		GameObject o = Make(name, x, y);
		o.layer = Enemies;
		o.AddComponent<Rigidbody2D>();
		Circle(o, 0.3f);
		o.AddComponent<Animator>();
		T script = o.AddComponent<T>();
		script.enabled = false;
		typeof(T).GetField("HP").SetValue(script, hp);
		Make("controler", x, y, Make("HPbar", x, y, o));
		Make("blood2", x, y, o).AddComponent<SpriteRenderer>().enabled = false;
		return script;
	}

	/// <summary>A projectile template with its script disabled.</summary>
	public static T Projectile<T>(string name, float x, float y) where T : MonoBehaviour, new()
	{
		GameObject o = Make(name, x, y);
		o.layer = Projectiles;
		o.AddComponent<Rigidbody2D>();
		Circle(o, 0.2f);
		T script = o.AddComponent<T>();
		script.enabled = false;
		return script;
	}

	/// <summary>A tower template with its range.</summary>
	static void Tower<T>(string name, float x, float y) where T : MonoBehaviour, new()
	{
		GameObject o = Make(name, x, y);
		o.layer = Towers;
		Circle(o, 2.5f);
		o.AddComponent<T>();
	}

	public static AudioSource Sound(string name)
	{
		return Make(name).AddComponent<AudioSource>();
	}

	/// <summary>
	/// The scene of a stage: camera, UI, status, tower buttons, sounds, the spawner, the ten enemy
	/// templates, towers and projectiles, the path's markers and goal, and walls around the map.
	/// </summary>
	public static void Build(string stage)
	{
		Screen.width = 480;
		Screen.height = 800;
		GameObject cam = Make("Main Camera");
		cam.transform.position = new Vector3(0f, 0f, -10f);
		cam.AddComponent<Camera>();
		cam.AddComponent<camerasp>();
		GameObject ui = Make("UI Root");
		ui.AddComponent<UIRoot>();
		ui.AddComponent<UIRootScale>();
		Make("HPlabel", 0f, 0f, ui).AddComponent<UILabel>().gameObject.AddComponent<setHP>();
		Make("coinlabel", 0f, 0f, ui).AddComponent<UILabel>().gameObject.AddComponent<setText>();
		Make("wavelabel", 0f, 0f, ui).AddComponent<UILabel>().gameObject.AddComponent<setene>();
		Make("playerstatus").AddComponent<playerstatus>();
		Make("touchbutton").AddComponent<touchbutton>();
		Make("createplayer").AddComponent<createplayer>();
		foreach (string se in new[] { "SE", "SE2", "SEken", "SErok" }) Sound(se);

		// Game1 and secondstage turn left at the first corner, the later stages right.
		bool five = stage == "stage5", three = stage == "stage3" || stage == "stage4";
		float side = five || three ? 1f : -1f;
		GameObject pop = Make("enemypop", 0f, 4f);
		for (int i = 0; i < Waves.Length; i++)
		{
			int hp = 400 + 100 * i;
			if (five) Enemy<enemycont5>(Waves[i], hp, 100f + 20f * i, 100f);
			else if (three) Enemy<enemycont3>(Waves[i], hp, 100f + 20f * i, 100f);
			else Enemy<enemycontrol>(Waves[i], hp, 100f + 20f * i, 100f);
		}
		if (five) pop.AddComponent<enemypop5>();
		else if (three) pop.AddComponent<enemypop3>();
		else pop.AddComponent<enemypop>();

		Tower<attack>("pt1", 100f, 200f);
		Tower<atk2>("pt2", 120f, 200f);
		Tower<atk3>("pt3", 140f, 200f);
		Tower<atk4>("pt4", 160f, 200f);
		Projectile<ya_rotation>("game_bullet2", 100f, 300f);
		Projectile<ya_2>("game_bullet3", 120f, 300f);
		Projectile<ya_3>("bullet2", 140f, 300f);
		Projectile<ya_4>("rocket2", 160f, 300f);

		// An enemy turns as soon as it touches a marker, 0.35 before the marker's centre.
		Circle(Make("ka1", 0f, 1f), 0.05f).gameObject.layer = Path;
		Circle(Make("ka2", side * 3f, 1.35f), 0.05f).gameObject.layer = Path;
		GameObject goal = Make("goal", side * 2.65f, -3f);
		goal.layer = Path;
		Circle(goal, 0.3f);
		goal.AddComponent<destory>();
		foreach (Vector3 at in new[] { new Vector3(14f, 0f, 0f), new Vector3(-14f, 0f, 0f), new Vector3(0f, 16f, 0f), new Vector3(0f, -16f, 0f) })
		{
			GameObject wall = Make("kabe", at.x, at.y);
			wall.layer = Walls;
			Circle(wall, 10.5f);
		}
		Physics2D.IgnoreLayerCollision(Projectiles, Towers);
	}

	/// <summary>Presses tower button 1 to 4, then taps the map at screen pixel x, y.</summary>
	public static void Tap(int tower, float x, float y)
	{
		touchbutton buttons = GameObject.Find("touchbutton").GetComponent<touchbutton>();
		if (tower == 1) buttons.tou1();
		if (tower == 2) buttons.tou2();
		if (tower == 3) buttons.tou3();
		if (tower == 4) buttons.tou4();
		Input.mousePosition = new Vector3(x, y, 0f);
		GameObject.Find("createplayer").GetComponent<createplayer>().onClickmaps();
	}

	public static string Label(string name)
	{
		return GameObject.Find(name).GetComponent<UILabel>().text;
	}
}
