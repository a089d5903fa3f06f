/*
 * Plays short prompt sounds by name and keeps the object alive across scene loads. Start registers
 * the clips. PlaySound plays a clip only when openVoice is 0 and the name is registered, and
 * otherwise does nothing.
 */
using System.Collections.Generic;
using UnityEngine;

public class TipsSoundManager : MonoBehaviour
{
	void Awake()
	{
		DontDestroyOnLoad(this);
	}

    public AudioClip msgtips;

    Dictionary<string, AudioClip> soundMap = new Dictionary<string, AudioClip>();

    void Start()
    {
        soundMap.Add("msgtips", msgtips);
        
    }

    public void PlaySound(string sound)
    {
        if (Game.role.saveObj.openVoice != 0)
        {
            return;
        }
        if (soundMap.ContainsKey(sound))
        {
            NGUITools.PlaySound(soundMap[sound]);
        }
    }
}
