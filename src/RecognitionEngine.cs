/*
 * Wraps a System.Speech dictation recognizer. The constructor loads a free-text grammar and passes
 * each result on through this class's own event. Start and Stop run continuous recognition from
 * the default microphone, and IsInListeningState tracks whether a session is active.
 */
using System;
using System.Speech.Recognition;

namespace DraveVel
{
    public class RecognitionEngine
    {
        #region Members

        public bool IsInListeningState;

        public delegate void EventHandler(object sender, SpeechRecognizedEventArgs e);
        
        public event EventHandler SpeechRecognized;

        private SpeechRecognitionEngine mEngine;
            
        #endregion

        #region Constructors

        public RecognitionEngine()
        {
            mEngine = new SpeechRecognitionEngine();
            mEngine.LoadGrammar(new DictationGrammar());
            mEngine.SpeechRecognized += new EventHandler<SpeechRecognizedEventArgs>(mEngine_SpeechRecognized);
            // The flag is cleared only when the engine reports completion, so after Stop it stays
            // true until recognition actually ends.
            mEngine.RecognizeCompleted += delegate { IsInListeningState = false; };
        }

        #endregion

        #region Events

        void mEngine_SpeechRecognized(object sender, SpeechRecognizedEventArgs e)
        {
            if (SpeechRecognized != null)
            {
                SpeechRecognized(sender, e);
            }
        }

        #endregion

        #region Public Methods

        public void Start()
        {
            mEngine.SetInputToDefaultAudioDevice();
            // Multiple mode keeps recognizing phrase after phrase until stopped.
            mEngine.RecognizeAsync(RecognizeMode.Multiple);
            IsInListeningState = true;
        }

        public void Stop()
        {
            mEngine.RecognizeAsyncStop();
        }

        #endregion
    }
}
