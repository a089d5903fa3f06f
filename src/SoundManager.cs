/*
 * Plays sound effects loaded from Resources under Music/GameScene and caches each loaded clip by
 * its path, so later plays skip the load. Nothing plays while the saved openVoice setting is
 * nonzero.
 */
using UnityEngine;
using System.Collections.Generic;

public class SoundManager : MonoBehaviour {

    static Dictionary<string, AudioClip> soundMap = new Dictionary<string, AudioClip>();

    public static void PlaySound(int isex, string sound)
    {

        string soundSex = "nv";
        if (sound != "")
        {
            // The prefix appears twice in the path, so sound "12" becomes "nv/nv12"; an empty
            // sound plays nothing.
            PlaySound(soundSex + "/" + soundSex + sound);
        }
    }

    public static void PlaySound(string sound)
    {

        if (Game.role.saveObj.openVoice != 0)
        {

            return;
        }

        AudioClip clip = null;
        if (soundMap.ContainsKey(sound))
        {

            clip = soundMap[sound];
        }
        else
        {

            clip = (AudioClip)Resources.Load("Music/GameScene/" + sound, typeof(AudioClip));

            if (clip != null)
            {

                soundMap.Add(sound, clip);
            }
        }

        NGUITools.PlaySound(clip);
    }
}
