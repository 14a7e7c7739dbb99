/*
 * OnTest sends this object flying from its local position to a fixed point over 1.0 with
 * ItemFlyMove, and starts ItemFlyRotation toward that same point. Both components must be on this
 * GameObject.
 */
using UnityEngine;

public class Homing : MonoBehaviour {

    public Transform target;

	// Use this for initialization
	void Start () {
		
	}

    public void OnTest()
    {
        Vector3 pos = new Vector3( -551f, -312f );
        ItemFlyMove move = this.GetComponent<ItemFlyMove>();
        move.begin( 1.0f, this.transform.localPosition, pos );
        ItemFlyRotation rot = this.GetComponent <ItemFlyRotation>();
        rot.beginRotaion( pos );
    }

    private void Update2()
    {
        Transform src = transform;
        Transform target = this.target;

        Vector3 dirVec = ( src.position - target.position );
        Quaternion rotation;
        // The axis is perpendicular to both the offset from the target and the facing direction.
        // Quaternion.Lerp clamps its blend factor, so any frame longer than 0.02 seconds jumps
        // fully to the new rotation.
        Vector3 axis = Vector3.Cross( dirVec, src.forward );
        rotation = Quaternion.AngleAxis( Time.deltaTime * 45f, axis ) * src.rotation;
        src.rotation = Quaternion.Lerp( src.rotation, rotation, 50 * Time.deltaTime );

        Vector3 dest = Vector3.forward * Time.deltaTime * 50f;
        src.Translate( dest );
    }
}
