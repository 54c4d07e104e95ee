// Stand-in for SAPI 5 voice (SpeechLib): two voices, and Speak keeps the text it was given.
using System.Collections;

namespace SpeechLib
{
    public class SpVoice : ISpeechVoice
    {
        public SpVoice()
        {
            this.Voice = this.GetVoices().Item(0);
            this.AudioOutputStream = new SpMMAudioOut();
        }

        public SpObjectToken Voice { get; set; }

        public ISpeechBaseStream AudioOutputStream { get; set; }

        public int Rate { get; set; }

        public int Volume { get; set; }

        /// <summary>
        /// The last text spoken.
        /// </summary>
        public string SpokenText { get; private set; }

        /// <summary>
        /// Only records the text; SAPI would speak it.
        /// </summary>
        public int Speak(string Text, SpeechVoiceSpeakFlags Flags = SpeechVoiceSpeakFlags.SVSFDefault)
        {
            this.SpokenText = Text;
            return 1;
        }

        /// <summary>
        /// Ignores the filters, unlike SAPI; always two new tokens.
        /// </summary>
        public ISpeechObjectTokens GetVoices(string RequiredAttributes = "", string OptionalAttributes = "")
        {
            return new SpObjectTokens(new SpObjectToken(), new SpObjectToken());
        }
    }

    public class SpObjectToken
    {
    }

    public class SpAudioFormat
    {
        public SpeechAudioFormatType Type { get; set; }
    }

    public class SpMMAudioOut : ISpeechBaseStream
    {
        public SpAudioFormat Format { get; set; } = new SpAudioFormat();
    }

    public class SpObjectTokens : ISpeechObjectTokens
    {
        private SpObjectToken[] tokens;

        public SpObjectTokens(params SpObjectToken[] tokens)
        {
            this.tokens = tokens;
        }

        public SpObjectToken Item(int Index)
        {
            return this.tokens[Index];
        }

        public IEnumerator GetEnumerator()
        {
            return this.tokens.GetEnumerator();
        }
    }
}
