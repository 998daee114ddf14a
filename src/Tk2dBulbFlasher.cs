/*
 * A star lamp made of a dark sprite with a lit sprite 0.1 closer on z. Only the lit sprite is
 * switched on and off. moveForward and moveBackIntoPosition move both sprites between two depths
 * and keep that 0.1 offset.
 */
using UnityEngine;

public class Tk2dBulbFlasher : MonoBehaviour
{
	public tk2dBaseSprite bulbDark;
	public tk2dBaseSprite bulbLight;

	
	public static Tk2dBulbFlasher createBulbFlasher(Transform parent)
	{
		Tk2dBulbFlasher bulbFlasher = U3dUtils.createScriptedObject<Tk2dBulbFlasher>(parent, "BulbFlasher");
		
		float scale = 1.0f;
		bulbFlasher.bulbDark = Tk2dUtils.createSprite(bulbFlasher.transform, CogsSprites.CGS_STAR_LAMP_OFF);
		bulbFlasher.bulbDark.transform.localPosition = new Vector3(0.0f, 0,  4.9f);
		bulbFlasher.bulbDark.scale = scale * Vector3.one;
		bulbFlasher.bulbDark.color = U3dColors.LIGHT_GRAY;

		bulbFlasher.bulbLight = Tk2dUtils.createSprite(bulbFlasher.transform, CogsSprites.CGS_STAR_LAMP_ON);
		bulbFlasher.bulbLight.transform.localPosition = new Vector3(0.0f, 0,  4.8f);
		bulbFlasher.bulbLight.scale = scale * Vector3.one;
		bulbFlasher.bulbLight.gameObject.SetActive(false); //set active false;

		return bulbFlasher;
	}

	public void moveForward()
	{
		bulbDark.transform.localPosition = new Vector3(0.0f, 0,  -2.1f);
		bulbLight.transform.localPosition = new Vector3(0.0f, 0,  -2.2f);
	}

	public void moveBackIntoPosition()
	{
		bulbDark.transform.localPosition = new Vector3(0.0f, 0,  4.9f);
		bulbLight.transform.localPosition = new Vector3(0.0f, 0,  4.8f);	
	}

	/// <summary>
	/// Returns true only strictly inside (0.5, 0.6), (0.7, 0.8) or (0.9, 1.0); for example 0.55 is
	/// true, 0.65 is false and 0.6 is false.
	/// </summary>
	public bool getFlashFunction(float x)
	{
		if ((x> 0.5f && x< 0.6f) || (x> 0.7f && x< 0.8f) || (x > 0.9f && x < 1.0f))
		{
			return true;
		}
		else
		{
			return false;	
		}
	}

	public void setBulbFlash(float flashIv)
	{
		// The lamp is lit only at 1 or above; any smaller value, including the 0 sent by
		// ResetMenu, turns it off.
		bulbLight.gameObject.SetActive(flashIv >= 1);
	}

}
