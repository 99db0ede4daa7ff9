/// <summary>
/// Fires a one-shot laser when the component starts: it spawns a muzzle effect, casts a ray forward
/// and stretches the box collider along its local y axis to reach the hit point, spawning an impact
/// effect there. The collider is removed after 0.08 seconds, on the first collision, or at once
/// when the ray hits nothing.
/// </summary>
[System.Serializable]
public class SFE_LaserController : UnityEngine.MonoBehaviour
{
	public UnityEngine.BoxCollider boxCollider;
	public float damage = 3;
	public UnityEngine.GameObject impactEffect;
	public UnityEngine.GameObject muzzleEffect;
	public virtual void Start()
	{
		UnityEngine.Object.Destroy(this.boxCollider, 0.08f);
		if (this.muzzleEffect) UnityEngine.Object.Instantiate<UnityEngine.GameObject>(this.muzzleEffect, this.transform.position, this.transform.rotation);
		UnityEngine.Vector3 direction = this.transform.TransformDirection(UnityEngine.Vector3.forward);
		UnityEngine.RaycastHit hit = default(UnityEngine.RaycastHit);
		if (UnityEngine.Physics.Raycast(this.transform.position, direction, out hit))
		{
			UnityEngine.Vector3 colliderSize = this.boxCollider.size;
			colliderSize.y = hit.distance;
			this.boxCollider.size = colliderSize;
			// Centering moves half the hit distance, e.g. center y 0 and hit at 10 gives size y
			// 10, center y 5.
			float valueOfCenter = this.boxCollider.center.y + hit.distance / 2;
			UnityEngine.Vector3 centerVector = this.boxCollider.center;
			centerVector.y = valueOfCenter;
			this.boxCollider.center = centerVector;
			if (this.impactEffect) UnityEngine.Object.Instantiate<UnityEngine.GameObject>(this.impactEffect, hit.point, hit.transform.rotation);
		}
		else
		{
			// With no hit there is no length to give the collider.
			UnityEngine.Object.Destroy(this.boxCollider);
		}
	}

	public virtual void Update()
	{
	}

	public virtual void OnCollisionEnter(UnityEngine.Collision collision)
	{
		UnityEngine.Object.Destroy(this.boxCollider);
	}

	public virtual void Main()
	{
	}
}
