using UnityEngine;

/// <summary>
/// Counts GameMaster's loading stages and turns the loader while they run.
/// </summary>
public class AppLoader : MonoBehaviour
{
	private const int STAGES = 4;
	/// <summary>
	/// A stage runs on one frame out of this many.
	/// </summary>
	private const int FRAMES_PER_TICK = 2;

	private int currentStage = 0;
	private int frame = 0;

	public bool IsLoading()
	{
		return currentStage < STAGES;
	}

	public bool MissTick()
	{
		frame++;
		return frame % FRAMES_PER_TICK != 0;
	}

	public int GetCurrentStage()
	{
		return currentStage;
	}

	public void StageLoaded()
	{
		currentStage++;
	}

	public void UpdateRotation()
	{
		transform.Rotate(Vector3.back, CogsProperties.ROTATE_SPEED * Time.deltaTime, Space.World);
	}
}
