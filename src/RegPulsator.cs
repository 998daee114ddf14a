using UnityEngine;

/*
	RegPulsator - to be registered for updates to maintiain a pulsation effect on a game object. The
	pulsation is a few iterations of a expand and contract cycle.
*/

public class RegPulsator
{
	private const float SCALE_UP = 0.3f;                // 30% increase in scale
	private const float SCALE_DURATION = 0.5f;          // per each or expand and contract

	private GameObject contObject;
	private Vector3 startScale;

	private float delay;            // the initially waiting time, used for cascading
	private float scaleUp = SCALE_UP;
	private float scaleDuration = SCALE_DURATION;
	/// <summary>
	/// Progress through the current half cycle, from 0 to 1; one full pulse is an expand plus a
	/// contract, 2 * SCALE_DURATION = 1 second by default.
	/// </summary>
	private float iv;

	private bool up = true;         // getting bigger, too
	private bool completed;
	private int pulseCount;
	/// <summary>
	/// Counted on each return to expanding, so 4 pulses take about 4 seconds at the default
	/// duration.
	/// </summary>
	private int maxPulseCount = 4;

	// The following allows us to swap a sprite while the pulsation is running.
	private bool swapImage;
	private tk2dBaseSprite image;
	private string spriteName;

	// The following allows us to swap the color of a string while the pulsation is running.
	private bool swapTextColor;
	private tk2dTextMesh textMesh;
	private Color textColor;


	/// <summary>
	/// The scale at construction is the rest size; pulsing adds to it, so build this after the
	/// object has its final scale.
	/// </summary>
	public RegPulsator(GameObject go ) {
		contObject = go;
		startScale = contObject.transform.localScale;
	}

	public void swapImageAtStart( tk2dBaseSprite sprite, string name) {
		image = sprite;
		spriteName = name;
		swapImage = true;
	}

	public void swapTextColorAtStart( tk2dTextMesh text, Color color) {
		textMesh = text;
		textColor = color;
		swapTextColor = true;
	}

	public void setDelay( float delay) {
		this.delay = delay;
	}

	public void setScaleRatio( float scale) {
		scaleUp = scale;
	}


	// called every frame periodically
	public void updateRegistered( float dt) {

		// detect this object has disappeared -- possibly due to garbage collection.
		if( contObject == null) {
			completed = true;
			return;
		}

		// handle waiting for staggering the motion
		if( delay > 0) {
			delay -= dt;
			if( delay > 0) {
				dt = 0;         // keep status quo
				return;
			}
			// Carry the overshoot into this frame, e.g. delay 0.1 and dt 0.25 leave 0.15 of
			// motion.
			dt = -delay;
		}

		// Swaps happen once, when the delay ends, so cascaded objects change look as their pulse
		// starts.
		if( swapImage) {
			image.SetSprite( spriteName);
			swapImage = false;
		}
		if( swapTextColor) {
			textMesh.color = textColor;
			swapTextColor = false;
		}

		iv += dt / scaleDuration;
		// A loop, not an if, so a long frame can pass several half cycles without drifting.
		while( iv >= 1) {
			iv -= 1;
			up = !up;
			if( up) {
				pulseCount++;
				if( pulseCount >= maxPulseCount) {
					// Resetting here with up true leaves x at 0, so the object ends at exactly its
					// start scale.
					iv = 0;
					completed = true;
				}
			}
		}
		float x = iv;
		if( !up) {
			x = 1 - iv;
		}

		// Growth is uniform and additive: with scaleUp 0.3 each axis grows by up to 0.3 units, not
		// 30% of a non-unit start scale.
		contObject.transform.localScale = startScale + x * scaleUp * Vector3.one;
	}

	// the animation  has completed and the RC can properly remove it
	public bool isCompleted() {
		return completed;
	}
}
