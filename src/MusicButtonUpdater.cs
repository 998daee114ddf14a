using UnityEngine;

/// <summary>
/// Turns the music off and on from the music button and shows the matching icon.
/// </summary>
public class MusicButtonUpdater : ActionListener
{
	private tk2dSprite musicIcon;

	public MusicButtonUpdater(tk2dSprite musicIcon)
	{
		this.musicIcon = musicIcon;
		updateIcon();
	}

	public void processAction(Action action)
	{
		if (action == Action.MUSIC_ON_OFF)
		{
			Sounds.Get().SetMusicVol(Sounds.Get().GetMusicVolume() > 0 ? 0 : 1, true);
			updateIcon();
		}
	}

	private void updateIcon()
	{
		musicIcon.SetSprite(Sounds.Get().GetMusicVolume() > 0 ? CogsSprites.ICON_MUSIC_ON : CogsSprites.ICON_MUSIC_OFF);
	}
}
