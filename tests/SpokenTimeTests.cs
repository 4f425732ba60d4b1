/*
 * Runs the spoken clock end to end, one data row at a time: each row gives a time of day and the
 * ordered clip names the program should print. The test starts the built program under faketime at
 * that time, captures its standard output and compares the printed lines with the expected clips.
 */
using System;
using System.Diagnostics;
using Xunit;

namespace VoiceTime.Tests
{
    public class SpokenTimeTests
    {
        // Runs the built program as a user does, under faketime at the given time, and reads
        // the clips that the Coredll stand-in prints as it plays them.
        [Theory]
        [InlineData("13:47", "alarm.wav", "13.wav", "Chasov.wav", "40.wav", "7.wav", "minut.wav")]
        [InlineData("00:00", "alarm.wav", "0.wav", "Chasov.wav", "0.wav", "minut.wav")]
        [InlineData("01:01", "alarm.wav", "1.wav", "Chas.wav", "1m.wav", "minuta.wav")]
        [InlineData("02:02", "alarm.wav", "2.wav", "Chasa.wav", "2m.wav", "minuty.wav")]
        [InlineData("04:30", "alarm.wav", "4.wav", "Chasa.wav", "30.wav", "minut.wav")]
        [InlineData("20:03", "alarm.wav", "20.wav", "Chasov.wav", "3.wav", "minuty.wav")]
        [InlineData("21:21", "alarm.wav", "20.wav", "1.wav", "Chas.wav", "20.wav", "1m.wav", "minuta.wav")]
        [InlineData("22:52", "alarm.wav", "20.wav", "2.wav", "Chasa.wav", "50.wav", "2m.wav", "minuty.wav")]
        [InlineData("23:12", "alarm.wav", "20.wav", "3.wav", "Chasa.wav", "12.wav", "minut.wav")]
        public void SaysTheTime(string time, params string[] clips)
        {
            // Seconds are fixed at ":00", so the program sees the start of the given minute;
            // VoiceTime.dll is resolved from the test output folder.
            var start = new ProcessStartInfo("faketime")
            {
                ArgumentList = { "2026-12-13 " + time + ":00", "dotnet", "VoiceTime.dll" },
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardOutput = true,
            };
            using (Process program = Process.Start(start))
            {
                // Reading all output before WaitForExit keeps the child from blocking on a full
                // output pipe.
                string output = program.StandardOutput.ReadToEnd();
                program.WaitForExit();
                // RemoveEmptyEntries drops the empty piece after the final newline, so "a\nb\n"
                // compares as two clips.
                Assert.Equal(clips, output.Split('\n', StringSplitOptions.RemoveEmptyEntries));
            }
        }
    }
}
