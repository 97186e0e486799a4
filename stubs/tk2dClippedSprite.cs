// Stand-in for the 2D Toolkit plug-in's clipped sprite: only the area that GetBounds gives,
// in world units around its object; the scene sets its size.
using UnityEngine;

public class tk2dClippedSprite : MonoBehaviour
{
	public Vector2 size = new Vector2(1, 1);

	public Bounds GetBounds() { return new Bounds(transform.position, size); }
}
