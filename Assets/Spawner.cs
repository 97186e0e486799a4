/*
 * Spawns a random prefab from enemies at this object's position and rotation, first after
 * spawnDelay and then every spawnTime seconds.
 */
using UnityEngine;

public class Spawner : MonoBehaviour {
	public GameObject[] enemies;
	public float spawnTime = 5f;
	public float spawnDelay = 3f;
	// Use this for initialization
	void Start () {
		InvokeRepeating ("Spawn", spawnDelay, spawnTime);
	}
	void Spawn()
	{
		// Random.Range with ints excludes the upper bound, so this yields 0 to Length-1.
		int a = Random.Range (0, enemies.Length);
		GameObject enemy = (GameObject) Instantiate (enemies [a], transform.position, transform.rotation);
		// Sorting order 4 puts each spawned object on a fixed draw layer; the prefab root needs a
		// Renderer.
		enemy.GetComponent<Renderer>().sortingOrder =4;

	}
}
