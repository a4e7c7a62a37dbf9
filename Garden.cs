// Does Unity's part for the scripts in src/: the scene, the frames, the keys, the motion and the soil trigger.
using System.Linq;
using UnityEngine;
static class Garden
{
	static void Main()
	{
		var seed = new GameObject("seed", new treesript { treerenderer = new SpriteRenderer { enabled = true } });
		GameObject.scene.Remove(seed);
		var body = new Rigidbody2D();
		var player = new GameObject("player", body, new PlayerCtrl { movSpeed = 1 }, new PlantASeed { seedprefab = seed });
		var soil = new Collider2D();
		new GameObject("soil", soil).transform.position = new Vector2(5, 0);
		for (string line; (line = System.Console.ReadLine()) != null;)
		{
			var frame = (line + " ").Split(' ');
			Time.deltaTime = float.Parse(frame[0]);
			Input.keys = frame[1];
			foreach (var o in GameObject.scene.ToArray()) o.SendMessage("Update");
			var p = player.transform.position;
			var q = player.transform.position = new Vector2(p.x + body.velocity.x * Time.deltaTime, p.y + body.velocity.y * Time.deltaTime);
			if (OnSoil(p) != OnSoil(q)) player.SendMessage(OnSoil(q) ? "OnTriggerEnter2D" : "OnTriggerExit2D", soil);
			System.Console.WriteLine(string.Join(" ", GameObject.scene.Select(o => $"{(o.components[0] is treesript t && t.treeobject.enabled ? "tree" : o.tag)} {o.transform.position.x},{o.transform.position.y}")));
		}
	}
	// The soil lies from x 4 to 6.
	static bool OnSoil(Vector2 p) => p.x >= 4 && p.x <= 6;
}
