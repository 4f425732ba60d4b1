/*
 * Speaks the current local time aloud by chaining WAV clips stored beside the executable. Main
 * reads the clock, then plays an alarm clip, the hour number, the hour word, the minute number and
 * the minute word, in that order. Flags 0 means synchronous playback in the Win32 API, so each
 * clip finishes before the next begins.
 */
using System;
using System.IO;
using System.Reflection;

namespace VoiceTime
{
    public sealed class TestPInvoke
    {
        public static void Main()
        {
            // Clips are looked up in the directory taken from the assembly CodeBase and joined
            // with a backslash.
            string sPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
            SystemTime v_time = new SystemTime();

            // GetLocalTime fills the struct passed by reference; Hour is 0–23 and Minute 0–59.
            APIFunctions.GetLocalTime(ref v_time);
            int Hour = v_time.Hour;
            int Minute = v_time.Minute;

            APIFunctions.PlaySound(sPath + "\\" + "alarm.wav", 0, 0);

            // Воспроизводим ЧАС
            if (Hour < 20)
            {
                // Hours 0–19 each have their own clip, e.g. 7 plays 7.wav.
                APIFunctions.PlaySound(sPath + "\\" + Convert.ToString(Hour) + ".wav", 0, 0);
            }
            else
            {
                APIFunctions.PlaySound(sPath + "\\" + "20" + ".wav", 0, 0);
                if (Hour > 20)
                {
                    // Hours 21–23 are composed: 23 plays 20.wav then 3.wav, while hour 20 plays
                    // only 20.wav.
                    APIFunctions.PlaySound(sPath + "\\" + Convert.ToString(Hour % 10) + ".wav", 0, 0);
                }
            }

            // Воспроизводим слово "ЧАС" - ЧАСОВ - ЧАСА
            if ((Hour == 0) || ((Hour >= 5) && (Hour <= 20)))
                APIFunctions.PlaySound(sPath + "\\" + "Chasov" + ".wav", 0, 0);
            else
            {
                // Hours 1 and 21 take Chas; the others reaching here, 2–4, 22 and 23, take Chasa.
                if ((Hour == 1) || (Hour == 21))
                    APIFunctions.PlaySound(sPath + "\\" + "Chas" + ".wav", 0, 0);
                else
                    APIFunctions.PlaySound(sPath + "\\" + "Chasa" + ".wav", 0, 0);
            }

            // Воспроизводим МИНУТЫ
            int rem = Minute % 10;
            // Minutes 1 and 2 use the 1m and 2m clips instead of 1.wav and 2.wav; the same clips
            // serve units 1 and 2 below.
            if (Minute == 1)
                APIFunctions.PlaySound(sPath + "\\" + "1m" + ".wav", 0, 0);
            else
            {
                if (Minute == 2)
                    APIFunctions.PlaySound(sPath + "\\" + "2m" + ".wav", 0, 0);
                else
                {
                    // Minutes 0, 3–20 and round tens play one clip named by the number itself, so
                    // 0 plays 0.wav.
                    if ((Minute >= 3) && (Minute <= 20) || (Minute == 0) || (Minute == 30) || (Minute == 40) || (Minute == 50))
                        APIFunctions.PlaySound(sPath + "\\" + Convert.ToString(Minute) + ".wav", 0, 0);
                    else
                    {
                        // Remaining minutes play a tens clip then a units clip: 47 plays 40.wav
                        // then 7.wav.
                        if ((Minute >= 21) && (Minute <= 29))
                            APIFunctions.PlaySound(sPath + "\\" + "20" + ".wav", 0, 0);
                        else if ((Minute >= 31) && (Minute <= 39))
                            APIFunctions.PlaySound(sPath + "\\" + "30" + ".wav", 0, 0);
                        else if ((Minute >= 41) && (Minute <= 49))
                            APIFunctions.PlaySound(sPath + "\\" + "40" + ".wav", 0, 0);
                        else if ((Minute >= 51) && (Minute <= 59))
                            APIFunctions.PlaySound(sPath + "\\" + "50" + ".wav", 0, 0);

                        if (rem == 1)
                            APIFunctions.PlaySound(sPath + "\\" + "1m" + ".wav", 0, 0);
                        else
                        {
                            if (rem == 2)
                                APIFunctions.PlaySound(sPath + "\\" + "2m" + ".wav", 0, 0);
                            else
                            {
                                if (rem != 0)
                                    APIFunctions.PlaySound(sPath + "\\" + Convert.ToString(rem) + ".wav", 0, 0);
                            }
                        }
                    }
                }
            }

            //Воспроизводим слово "Минута" - Минуты - Минут
            switch (Minute)
            {
                // Units 1 take minuta and units 2–4 take minuty, but 11–14 are not listed and fall
                // to minut.
                case 1:
                case 21:
                case 31:
                case 41:
                case 51:
                    APIFunctions.PlaySound(sPath + "\\" + "minuta" + ".wav", 0, 0);
                    break;
                case 2:
                case 3:
                case 4:
                case 22:
                case 23:
                case 24:
                case 32:
                case 33:
                case 34:
                case 42:
                case 43:
                case 44:
                case 52:
                case 53:
                case 54:
                    APIFunctions.PlaySound(sPath + "\\" + "minuty" + ".wav", 0, 0);
                    break;
                // Default covers 0, 5–20, round tens and units 5–9.
                default:
                    APIFunctions.PlaySound(sPath + "\\" + "minut" + ".wav", 0, 0);
                    break;
            }
        }
    }
}
