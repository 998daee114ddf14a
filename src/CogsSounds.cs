/*
 * Maps game events to audio by index. The two path arrays list resources in the order the Sounds
 * player indexes them, and the static helpers play sounds or music by those indexes.
 */
using UnityEngine;

public class CogsSounds {
    /// <summary>
    /// Each value is the index of its entry in getSoundResources, so the enum and that array must
    /// keep the same order.
    /// </summary>
    public enum CogsSoundsEnum {
        COGS_BUTTON = 0,
        COGS_SLIDE = 1,
        COGS_WIN = 2,
        COGS_STAR_1 = 3,
        COGS_STAR_2 = 4,
        COGS_STAR_3 = 5,
    }

    public static string[] getSoundResources() {
        string[] sounds = new string[]{
            "coffie_button_1","slide_stone_n0","magical_sweep_03","blink","blink","blink"
        };
        for (int i = 0; i < sounds.Length; i++) {
            // Prefixes the folder, so "blink" becomes "sounds/blink". The array is built fresh on
            // every call.
            sounds[i] = "sounds/" + sounds[i];
        }
        return sounds;
    }

    public static string[] getMusicResources() {
        string[] music = new string[]{
            "MENU-1","GAME-1","GAME-2","GAME-3","GAME-9"
        };
        for (int i = 0; i < music.Length; i++) {
            music[i] = "music/" + music[i];
        }
        return music;
    }

    public static void playCogsSound(CogsSoundsEnum soundEnum) {
        Sounds.Get().PlaySound((int)soundEnum);
    }

    public static void playCogsMenu() {
        Sounds.Get().PlayMusic(0, 0);
    }

    public static void playCogsGame() {
        Sounds.Get().PlayMusic(1, 4);
    }

    public static void stopCogsMusic() {
        Sounds.Get().stopMusic();
    }
}
