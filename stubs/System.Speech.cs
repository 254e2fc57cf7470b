// Stand-in for Windows' speech recognizer and microphone:
// standard input is the audio device, a line a phrase.
using System.IO;
using System.Threading.Tasks;

namespace System.Speech.Recognition
{
    public enum RecognizeMode { Multiple }

    public class DictationGrammar
    {
    }

    public class RecognitionResult
    {
        public string Text;
    }

    public class SpeechRecognizedEventArgs : EventArgs
    {
        public RecognitionResult Result;
    }

    public class SpeechRecognitionEngine
    {
        private TextReader mInput;
        private volatile bool mStopped;

        public event EventHandler<SpeechRecognizedEventArgs> SpeechRecognized;
        public event EventHandler RecognizeCompleted;

        /// <summary>
        /// Ignores the grammar; the library loads it.
        /// </summary>
        public void LoadGrammar(DictationGrammar grammar)
        {
        }

        public void SetInputToDefaultAudioDevice()
        {
            mInput = Console.In;
        }

        public void RecognizeAsync(RecognizeMode mode)
        {
            mStopped = false;
            Task.Run(() =>
            {
                string line;
                while ((line = mInput.ReadLine()) != null && !mStopped)
                {
                    SpeechRecognized(this, new SpeechRecognizedEventArgs { Result = new RecognitionResult { Text = line } });
                }
            });
        }

        public void RecognizeAsyncStop()
        {
            mStopped = true;
            // Raised without a null check, so with no handler this throws, unlike the library.
            RecognizeCompleted(this, EventArgs.Empty);
        }
    }
}
