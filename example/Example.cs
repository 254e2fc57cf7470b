/*
 * Echoes each recognized phrase; hearing "stop" stops the engine and releases the main thread
 * blocked at WaitOne.
 */
#:project ../src
using System;
using System.Threading;
using DraveVel;

var stopped = new ManualResetEvent(false);
var engine = new RecognitionEngine();
engine.SpeechRecognized += (sender, e) =>
{
    Console.WriteLine("Heard: " + e.Result.Text);
    if (e.Result.Text == "stop")
    {
        engine.Stop();
        stopped.Set();
    }
};
engine.Start();
stopped.WaitOne();
