/*
 * Wraps one level's Tk2dButton together with the sprites of its tile. The static angles are shared
 * by every button and advanced once per frame by UpdateRotationAngle. updateButtonState reads
 * DataStore to show or hide the sprites and to enable rotation for completed levels. updateCogs
 * then applies the shared angle to this button's gear.
 */
using UnityEngine;

public class Tk2dLevelButton
{
	public static float rotationAngle;
	public static float oppositeRotationAngle;

	private Tk2dButton baseButton;

	public int level;
	private bool rotate = false;

	public tk2dSprite[] gemBack;
	public tk2dSprite[] gems;
	public tk2dSprite locked;
	public tk2dSprite gear;
	public tk2dSprite gearShadow;
	public tk2dSprite gearTop;
	public tk2dTextMesh movesLabelTextMesh;
	public tk2dTextMesh movesTextMesh;
	public tk2dSlicedSprite movesSpriteBack;

	public Tk2dLevelButton(Tk2dButton button)
	{
		baseButton = button;
	}

	public static void UpdateRotationAngle(float dt)
	{
		// Wraps the angle back into range with a single step; for example 350 + 20 = 370 becomes
		// 10.
		rotationAngle += dt * CogsProperties.ROTATE_SPEED;
		if (rotationAngle > 360)
		{
			rotationAngle = rotationAngle - 360.0f;
		}
		if (rotationAngle < 0)
		{
			rotationAngle = rotationAngle + 360.0f;
		}
		
		// Mirrors the angle and offsets it by 47.5 degrees; for example an angle of 10 gives 37.5.
		oppositeRotationAngle = -rotationAngle + 22.5f + 25f;
	}
	
	public Tk2dButton getButton()
	{
		return baseButton;
	}

	public void updateCogs()
	{
		if(rotate)
		{
			float angle = rotationAngle;
			// Even levels use the mirrored angle, so neighbouring gears turn in opposite
			// directions.
			if (level % 2 == 0)
			{
				angle = oppositeRotationAngle;
			}
			// The rotation is reset and then applied, so the gear shows the absolute angle instead
			// of accumulating it.
			gear.transform.localRotation = Quaternion.identity;
			gear.transform.Rotate(Vector3.back, angle, Space.World);
			gearShadow.transform.localRotation = gear.transform.localRotation;
		}
	}

	public void updateButtonState()
	{
		if(DataStore.isLevelUnlocked(baseButton.GetParam()))
		{
			locked.gameObject.SetActive(false);
			movesSpriteBack.gameObject.SetActive(true);
			movesTextMesh.gameObject.SetActive(true);
			movesLabelTextMesh.gameObject.SetActive(true);
			gearShadow.gameObject.SetActive(true);
			gear.gameObject.SetActive(true);
			gearTop.gameObject.SetActive(true);

			for(int i = 0 ; i < gemBack.Length ; i++)
			{
				gemBack[i].gameObject.SetActive(true);
			}
		
			if(DataStore.isLevelCompleted(baseButton.GetParam()))
			{
				// Shows as many gems as the best star count; for example r = 2 shows gems 0 and 1.
				int r = CogsGameModule.getBestStarsForLevel(baseButton.GetParam());
				for(int i = 0 ; i < gems.Length ; i++)
				{
					gems[i].gameObject.SetActive(i < r);
				}
				// Completed levels show the gear at 0.95 scale and start it rotating.
				gear.scale = new Vector3(0.95f, 0.95f, 0.95f);
				gearShadow.scale = new Vector3(0.95f, 0.95f, 0.95f);
				gearTop.scale = new Vector3(0.95f, 0.95f, 0.95f);
				movesTextMesh.text = DataStore.getBestScore(baseButton.GetParam()).ToString();
				rotate = true;
			}
			else
			{
				for(int i = 0 ; i < gems.Length ; i++)
				{
					gems[i].gameObject.SetActive(false);
				}
				// Unlocked levels that are not yet completed show a gear at half the completed
				// size.
				gear.scale = new Vector3(0.475f, 0.475f, 0.475f);
				gearShadow.scale = new Vector3(0.475f, 0.475f, 0.475f);
				gearTop.scale = new Vector3(0.475f, 0.475f, 0.475f);
			}
		}
		else
		{
			// A locked level shows only the lock sprite and hides every other part.
			locked.gameObject.SetActive(true);
			movesTextMesh.gameObject.SetActive(false);
			movesLabelTextMesh.gameObject.SetActive(false);
			movesSpriteBack.gameObject.SetActive(false);
			gearShadow.gameObject.SetActive(false);
			gear.gameObject.SetActive(false);
			gearTop.gameObject.SetActive(false);

			for(int i = 0 ; i < gemBack.Length ; i++)
			{
				gemBack[i].gameObject.SetActive(false);
			}
			for(int i = 0 ; i < gems.Length ; i++)
			{
				gems[i].gameObject.SetActive(false);
			}
		}

	}
}
