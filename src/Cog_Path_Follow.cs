/*
 * Moves the object around a fixed closed loop of 48 corner points on the plane y = 20, one axis at
 * a time. Start picks a random corner index into x and places the object on that corner. Update
 * then treats x as the current leg: it steps 0.5 units per call toward the next corner and
 * advances x when that coordinate is reached exactly, with 47 wrapping back to 0. The corner table
 * in Start and the leg targets in Update must stay in step, because the end of leg k is corner
 * k+1.
 */
using UnityEngine;
using System;

[Serializable]
public class Cog_Path_Follow : MonoBehaviour {
	/// <summary>
	/// Index of both the current corner and the leg being travelled, kept in 0..47 by the code
	/// here. Being public, it is serialized and shown in the Inspector, but Start replaces any
	/// value set there.
	/// </summary>
	public int x;
	/// <summary>
	/// Random.Range with int arguments excludes the upper bound, so x lands in 0..47 and every case
	/// below is reachable. Each case puts the object on corner x, where leg x begins; for example,
	/// x = 5 places it at (600, 20, 1780), the start of the leg that runs down z to 1280.
	/// </summary>
	public virtual void  Start (){
		x = UnityEngine.Random.Range(0, 48);
		switch (x) {
		case 0:
			// Every corner has y = 20 and differs from the next corner in only one of x or z, so
			// each leg is a straight run along a single axis and Update only ever changes that one
			// coordinate.
			transform.position = new Vector3(690, 20, 1860);
			break;
		case 1:
			transform.position = new Vector3(290, 20, 1860);
			break;
		case 2:
			transform.position = new Vector3(290, 20, 2150);
			break;
		case 3:
			transform.position = new Vector3(200, 20, 2150);
			break;
		case 4:
			transform.position = new Vector3(200, 20, 1780);
			break;
		case 5:
			transform.position = new Vector3(600, 20, 1780);
			break;
		case 6:
			transform.position = new Vector3(600, 20, 1280);
			break;
		case 7:
			transform.position = new Vector3(330, 20, 1280);
			break;
		case 8:
			transform.position = new Vector3(330, 20, 1440);
			break;
		case 9:
			transform.position = new Vector3(-70, 20, 1440);
			break;
		case 10:
			transform.position = new Vector3(-70, 20, 1040);
			break;
		case 11:
			transform.position = new Vector3(330, 20, 1040);
			break;
		case 12:
			transform.position = new Vector3(330, 20, 1200);
			break;
		case 13:
			transform.position = new Vector3(600, 20, 1200);
			break;
		case 14:
			transform.position = new Vector3(600, 20, 700);
			break;
		case 15:
			transform.position = new Vector3(0, 20, 700);
			break;
		case 16:
			transform.position = new Vector3(0, 20, -420);
			break;
		case 17:
			transform.position = new Vector3(450, 20, -420);
			break;
		case 18:
			transform.position = new Vector3(450, 20, -260);
			break;
		case 19:
			transform.position = new Vector3(640, 20, -260);
			break;
		case 20:
			transform.position = new Vector3(640, 20, -930);
			break;
		case 21:
			transform.position = new Vector3(450, 20, -930);
			break;
		case 22:
			transform.position = new Vector3(450, 20, -780);
			break;
		case 23:
			transform.position = new Vector3(10, 20, -780);
			break;
		case 24:
			transform.position = new Vector3(10, 20, -1700);
			break;
		case 25:
			transform.position = new Vector3(540, 20, -1700);
			break;
		case 26:
			transform.position = new Vector3(540, 20, -2100);
			break;
		case 27:
			transform.position = new Vector3(620, 20, -2100);
			break;
		case 28:
			transform.position = new Vector3(620, 20, -1620);
			break;
		case 29:
			transform.position = new Vector3(110, 20, -1620);
			break;
		case 30:
			transform.position = new Vector3(110, 20, -870);
			break;
		case 31:
			transform.position = new Vector3(360, 20, -870);
			break;
		case 32:
			transform.position = new Vector3(360, 20, -1020);
			break;
		case 33:
			transform.position = new Vector3(1250, 20, -1020);
			break;
		case 34:
			transform.position = new Vector3(1250, 20, -180);
			break;
		case 35:
			transform.position = new Vector3(360, 20, -180);
			break;
		case 36:
			transform.position = new Vector3(360, 20, -330);
			break;
		case 37:
			transform.position = new Vector3(100, 20, -330);
			break;
		case 38:
			transform.position = new Vector3(100, 20, 610);
			break;
		case 39:
			transform.position = new Vector3(690, 20, 610);
			break;
		case 40:
			transform.position = new Vector3(690, 20, 1200);
			break;
		case 41:
			transform.position = new Vector3(970, 20, 1200);
			break;
		case 42:
			transform.position = new Vector3(970, 20, 1040);
			break;
		case 43:
			transform.position = new Vector3(1370, 20, 1040);
			break;
		case 44:
			transform.position = new Vector3(1370, 20, 1440);
			break;
		case 45:
			transform.position = new Vector3(970, 20, 1440);
			break;
		case 46:
			transform.position = new Vector3(970, 20, 1280);
			break;
		case 47:
			transform.position = new Vector3(690, 20, 1280);
			break;
		}
	}
	
	/// <summary>
	/// transform.position returns a Vector3 struct copy, so the edited copy must be assigned back;
	/// changing the copy alone would not move the object.
	/// </summary>
	private void MoveX (float step){
		Vector3 position = transform.position;
		position.x += step;
		transform.position = position;
	}
	
	/// <summary>
	/// Same copy, edit and assign pattern as MoveX, on the z axis, leaving x and y unchanged.
	/// </summary>
	private void MoveZ (float step){
		Vector3 position = transform.position;
		position.z += step;
		transform.position = position;
	}
	
	/// <summary>
	/// Replaces only the yaw and keeps the current rotation about x and z. eulerAngles is read and
	/// written back as a whole Vector3 for the same reason as in MoveX.
	/// </summary>
	private void SetHeading (float y){
		Vector3 angles = transform.eulerAngles;
		angles.y = y;
		transform.eulerAngles = angles;
	}
	
	/// <summary>
	/// Each call moves one fixed 0.5-unit step that is not scaled by frame time, so travel speed
	/// follows the frame rate. The yaw is set from the direction of travel: -x gives 0, +x gives
	/// 180, +z gives 90 and -z gives -90.
	/// </summary>
	public virtual void  Update (){
		// x selects the leg. A value outside 0..47, such as one written from elsewhere after
		// Start, matches no case, and the object then stays where it is.
		switch (x) {
		case 0:
			MoveX(-0.5f);
			SetHeading(0);
			// The exact equality test holds because 0.5 is exactly representable and every corner
			// coordinate is a whole number, so the steps land on the target without overshooting.
			// For leg 0, moving from 690 down to 290 takes 800 calls, and the object then sits
			// exactly on corner 1, so leg 1 starts with no repositioning.
			if (transform.position.x == 290){
				x = 1;
			}
			break;
		case 1:
			MoveZ(0.5f);
			SetHeading(90);
			if (transform.position.z == 2150){
				x = 2;
			}
			break;
		case 2:
			MoveX(-0.5f);
			SetHeading(0);
			if (transform.position.x == 200){
				x = 3;
			}
			break;
		case 3:
			MoveZ(-0.5f);
			SetHeading(-90);
			if (transform.position.z == 1780){
				x = 4;
			}
			break;
		case 4:
			MoveX(0.5f);
			SetHeading(180);
			if (transform.position.x == 600){
				x = 5;
			}
			break;
		case 5:
			MoveZ(-0.5f);
			SetHeading(-90);
			if (transform.position.z == 1280){
				x = 6;
			}
			break;
		case 6:
			MoveX(-0.5f);
			SetHeading(0);
			if (transform.position.x == 330){
				x = 7;
			}
			break;
		case 7:
			MoveZ(0.5f);
			SetHeading(90);
			if (transform.position.z == 1440){
				x = 8;
			}
			break;
		case 8:
			MoveX(-0.5f);
			SetHeading(0);
			if (transform.position.x == -70){
				x = 9;
			}
			break;
		case 9:
			MoveZ(-0.5f);
			SetHeading(-90);
			if (transform.position.z == 1040){
				x = 10;
			}
			break;
		case 10:
			MoveX(0.5f);
			SetHeading(180);
			if (transform.position.x == 330){
				x = 11;
			}
			break;
		case 11:
			MoveZ(0.5f);
			SetHeading(90);
			if (transform.position.z == 1200){
				x = 12;
			}
			break;
		case 12:
			MoveX(0.5f);
			SetHeading(180);
			if (transform.position.x == 600){
				x = 13;
			}
			break;
		case 13:
			MoveZ(-0.5f);
			SetHeading(-90);
			if (transform.position.z == 700){
				x = 14;
			}
			break;
		case 14:
			MoveX(-0.5f);
			SetHeading(0);
			if (transform.position.x == 0){
				x = 15;
			}
			break;
		case 15:
			MoveZ(-0.5f);
			SetHeading(-90);
			if (transform.position.z == -420){
				x = 16;
			}
			break;
		case 16:
			MoveX(0.5f);
			SetHeading(180);
			if (transform.position.x == 450){
				x = 17;
			}
			break;
		case 17:
			MoveZ(0.5f);
			SetHeading(90);
			if (transform.position.z == -260){
				x = 18;
			}
			break;
		case 18:
			MoveX(0.5f);
			SetHeading(180);
			if (transform.position.x == 640){
				x = 19;
			}
			break;
		case 19:
			MoveZ(-0.5f);
			SetHeading(-90);
			if (transform.position.z == -930){
				x = 20;
			}
			break;
		case 20:
			MoveX(-0.5f);
			SetHeading(0);
			if (transform.position.x == 450){
				x = 21;
			}
			break;
		case 21:
			MoveZ(0.5f);
			SetHeading(90);
			if (transform.position.z == -780){
				x = 22;
			}
			break;
		case 22:
			MoveX(-0.5f);
			SetHeading(0);
			if (transform.position.x == 10){
				x = 23;
			}
			break;
		case 23:
			MoveZ(-0.5f);
			SetHeading(-90);
			if (transform.position.z == -1700){
				x = 24;
			}
			break;
		case 24:
			MoveX(0.5f);
			SetHeading(180);
			if (transform.position.x == 540){
				x = 25;
			}
			break;
		case 25:
			MoveZ(-0.5f);
			SetHeading(-90);
			if (transform.position.z == -2100){
				x = 26;
			}
			break;
		case 26:
			MoveX(0.5f);
			SetHeading(180);
			if (transform.position.x == 620){
				x = 27;
			}
			break;
		case 27:
			MoveZ(0.5f);
			SetHeading(90);
			if (transform.position.z == -1620){
				x = 28;
			}
			break;
		case 28:
			MoveX(-0.5f);
			SetHeading(0);
			if (transform.position.x == 110){
				x = 29;
			}
			break;
		case 29:
			MoveZ(0.5f);
			SetHeading(90);
			if (transform.position.z == -870){
				x = 30;
			}
			break;
		case 30:
			MoveX(0.5f);
			SetHeading(180);
			if (transform.position.x == 360){
				x = 31;
			}
			break;
		case 31:
			MoveZ(-0.5f);
			SetHeading(-90);
			if (transform.position.z == -1020){
				x = 32;
			}
			break;
		case 32:
			MoveX(0.5f);
			SetHeading(180);
			// This leg runs from x = 360 to 1250, the longest x run in the loop: 890 units at 0.5
			// per call is 1780 calls before leg 33 begins.
			if (transform.position.x == 1250){
				x = 33;
			}
			break;
		case 33:
			MoveZ(0.5f);
			SetHeading(90);
			if (transform.position.z == -180){
				x = 34;
			}
			break;
		case 34:
			MoveX(-0.5f);
			SetHeading(0);
			if (transform.position.x == 360){
				x = 35;
			}
			break;
		case 35:
			MoveZ(-0.5f);
			SetHeading(-90);
			if (transform.position.z == -330){
				x = 36;
			}
			break;
		case 36:
			MoveX(-0.5f);
			SetHeading(0);
			if (transform.position.x == 100){
				x = 37;
			}
			break;
		case 37:
			MoveZ(0.5f);
			SetHeading(90);
			if (transform.position.z == 610){
				x = 38;
			}
			break;
		case 38:
			MoveX(0.5f);
			SetHeading(180);
			if (transform.position.x == 690){
				x = 39;
			}
			break;
		case 39:
			MoveZ(0.5f);
			SetHeading(90);
			if (transform.position.z == 1200){
				x = 40;
			}
			break;
		case 40:
			MoveX(0.5f);
			SetHeading(180);
			if (transform.position.x == 970){
				x = 41;
			}
			break;
		case 41:
			MoveZ(-0.5f);
			SetHeading(-90);
			if (transform.position.z == 1040){
				x = 42;
			}
			break;
		case 42:
			MoveX(0.5f);
			SetHeading(180);
			if (transform.position.x == 1370){
				x = 43;
			}
			break;
		case 43:
			MoveZ(0.5f);
			SetHeading(90);
			if (transform.position.z == 1440){
				x = 44;
			}
			break;
		case 44:
			MoveX(-0.5f);
			SetHeading(0);
			if (transform.position.x == 970){
				x = 45;
			}
			break;
		case 45:
			MoveZ(-0.5f);
			SetHeading(-90);
			if (transform.position.z == 1280){
				x = 46;
			}
			break;
		case 46:
			MoveX(-0.5f);
			SetHeading(0);
			if (transform.position.x == 690){
				x = 47;
			}
			break;
		case 47:
			MoveZ(0.5f);
			SetHeading(90);
			// Leg 47 ends on corner 0 at z = 1860, so resetting x to 0 closes the loop and the
			// object circles indefinitely.
			if (transform.position.z == 1860){
				x = 0;
			}
			break;
		}
	}
	/// <summary>
	/// The body is empty, so calling it has no effect.
	/// </summary>
	public virtual void  Main (){}
}
