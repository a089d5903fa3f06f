/*
 * Counts a number down by one for each elapsed real second, shows it on a label and hides its own
 * object when it reaches zero. init must be called first to set the start value and reset the
 * reference time; SetSoundTime optionally picks the value at which the "clock" sound plays.
 */
using UnityEngine;


public class Clock : MonoBehaviour
{
    public UILabel lab_time;
    public TextureObj tex_clock;

    /// <summary>
    /// Tick count of the last decrement; one second is 10,000,000 ticks.
    /// </summary>
    long beforTime = System.DateTime.Now.Ticks;
    int time=0;
    /// <summary>
    /// 0 means no sound; any other value plays the sound when the countdown equals it.
    /// </summary>
    int soundTime = 0;

    public void init(int time)
    {
        beforTime = System.DateTime.Now.Ticks;
        this.time = time;
        this.lab_time.text = time.ToString();
        // init clears any sound time, so SetSoundTime has to be called after init.
        this.soundTime = 0;
    }

    public void SetSoundTime(int time){
        this.soundTime = time;
    }

    public int getLenTime()
    {
        return this.time;
    }

    public void setTextrue(int clockGoodId){
        TextureUtils.setGoodTextureName(this.tex_clock, clockGoodId);
    }

    // Update is called once per frame
    void Update () {
         long ltime = System.DateTime.Now.Ticks;
         // Uses wall-clock ticks instead of frame time, and decrements at most once per frame even
         // when several seconds have passed.
         if ((int)((ltime - beforTime) / 10000000) >= 1)
         {
             beforTime = ltime;
             time--;
             lab_time.text = time.ToString();
             if (time == 0)
             {
                 this.gameObject.SetActive(false);
             }
             if (soundTime != 0 && soundTime == time){
                 SoundManager.PlaySound("clock");
             }
    }
    }
}
