using UnityEngine;
using System;

/// <summary>
/// Builds the race time string. Before the first minute it is "0,ss", after that "m.ss", with whole
/// seconds truncated.
/// </summary>
public class RoundTime : MonoBehaviour {// counting the time 
    public static string roundtime; // define the time string
    double t; // define the variables
    float m;
    /// <summary>
    /// Seconds per minute. It is also the threshold at which m increments.
    /// </summary>
    float k = 60; // variable to construct the right time [ex: 63 = 1.3 , 125 = 2.05]
    void Update()
    {
        // Before 4 seconds "0,00" shows. The 3-second countdown is subtracted afterwards, so the
        // first value shown is "0,01".
        if (Time.timeSinceLevelLoad > 4) //count the time when the countdown is ended
        {
            if (m >= 1)//count the minutes and reset seconds counter when the minute is going
            {
                // Takes seconds within the current minute. For example, at a load time of 68.7
                // with m = 1, 68.7 - 3 - 60 = 5.7 truncates to 5 and gives "1.05".
                t = Math.Truncate(Time.timeSinceLevelLoad - 3 - m * k);
                if (t < 10)
                {
                    roundtime = m + ".0" + t;
                }
                else
                {
                    roundtime = m + "." + t;
                }
            }
            else//count the seconds before '.'
            {
                // For example, at a load time of 12.9, 12.9 - 3 = 9.9 truncates to 9 and gives
                // "0,09".
                t = Math.Truncate(Time.timeSinceLevelLoad - 3);
                if (t < 10)
                {
                    roundtime = "0,0" + t;
                }
                else
                {
                    roundtime = "0," + t;
                }
            }
            // When t reaches 60, m increments, the string turns to the new minute and the next
            // frame subtracts another 60. At a load time of 63, t is 60, so m becomes 1 and "1.00"
            // shows.
            if (t >= k)//count the minutes
            {
                m++;
                roundtime = m + ".0" + (t - k);
            }
        }
        else //difining the start value
        {
            roundtime = "0,00"; 
        }
    }
}
