using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace SpeechLib
{
	/// <summary>
	/// Values are implicit and positional from SAFTDefault = -1, so SAFT8kHz8BitMono is 4.
	/// Inserting or reordering members changes the numbers passed to COM.
	/// </summary>
	[TypeIdentifier("c866ca3a-32f7-11d2-9602-00c04f8ee628", "SpeechLib.SpeechAudioFormatType")]
	public enum SpeechAudioFormatType
	{
		SAFTDefault = -1,
		SAFTNoAssignedFormat,
		SAFTText,
		SAFTNonStandardFormat,
		SAFTExtendedAudioFormat,
		SAFT8kHz8BitMono,
		SAFT8kHz8BitStereo,
		SAFT8kHz16BitMono,
		SAFT8kHz16BitStereo,
		SAFT11kHz8BitMono,
		SAFT11kHz8BitStereo,
		SAFT11kHz16BitMono,
		SAFT11kHz16BitStereo,
		SAFT12kHz8BitMono,
		SAFT12kHz8BitStereo,
		SAFT12kHz16BitMono,
		SAFT12kHz16BitStereo,
		SAFT16kHz8BitMono,
		SAFT16kHz8BitStereo,
		SAFT16kHz16BitMono,
		SAFT16kHz16BitStereo,
		SAFT22kHz8BitMono,
		SAFT22kHz8BitStereo,
		SAFT22kHz16BitMono,
		SAFT22kHz16BitStereo,
		SAFT24kHz8BitMono,
		SAFT24kHz8BitStereo,
		SAFT24kHz16BitMono,
		SAFT24kHz16BitStereo,
		SAFT32kHz8BitMono,
		SAFT32kHz8BitStereo,
		SAFT32kHz16BitMono,
		SAFT32kHz16BitStereo,
		SAFT44kHz8BitMono,
		SAFT44kHz8BitStereo,
		SAFT44kHz16BitMono,
		SAFT44kHz16BitStereo,
		SAFT48kHz8BitMono,
		SAFT48kHz8BitStereo,
		SAFT48kHz16BitMono,
		SAFT48kHz16BitStereo,
		SAFTTrueSpeech_8kHz1BitMono,
		SAFTCCITT_ALaw_8kHzMono,
		SAFTCCITT_ALaw_8kHzStereo,
		SAFTCCITT_ALaw_11kHzMono,
		SAFTCCITT_ALaw_11kHzStereo,
		SAFTCCITT_ALaw_22kHzMono,
		SAFTCCITT_ALaw_22kHzStereo,
		SAFTCCITT_ALaw_44kHzMono,
		SAFTCCITT_ALaw_44kHzStereo,
		SAFTCCITT_uLaw_8kHzMono,
		SAFTCCITT_uLaw_8kHzStereo,
		SAFTCCITT_uLaw_11kHzMono,
		SAFTCCITT_uLaw_11kHzStereo,
		SAFTCCITT_uLaw_22kHzMono,
		SAFTCCITT_uLaw_22kHzStereo,
		SAFTCCITT_uLaw_44kHzMono,
		SAFTCCITT_uLaw_44kHzStereo,
		SAFTADPCM_8kHzMono,
		SAFTADPCM_8kHzStereo,
		SAFTADPCM_11kHzMono,
		SAFTADPCM_11kHzStereo,
		SAFTADPCM_22kHzMono,
		SAFTADPCM_22kHzStereo,
		SAFTADPCM_44kHzMono,
		SAFTADPCM_44kHzStereo,
		SAFTGSM610_8kHzMono,
		SAFTGSM610_11kHzMono,
		SAFTGSM610_22kHzMono,
		SAFTGSM610_44kHzMono
	}
}
namespace SpeechLib
{
	/// <summary>
	/// The Guid and DispId values must match the SAPI type library, because TypeIdentifier matches
	/// this local type to it by identity.
	/// </summary>
	[Guid("6450336F-7D49-4CED-8097-49D6DEE37294")]
	[TypeIdentifier]
	[ComImport]
	public interface ISpeechBaseStream
	{
		SpAudioFormat Format
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[DispId(1)]
			set;
		}
	}
}
namespace SpeechLib
{
	/// <summary>
	/// DispId 0 makes Item the default member, matching DefaultMember.
	/// </summary>
	[Guid("9285B776-2E7B-4BC0-B53E-580EB6FA967F")]
	[DefaultMember("Item")]
	[TypeIdentifier]
	[ComImport]
	public interface ISpeechObjectTokens : IEnumerable
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0)]
		SpObjectToken Item([In] int Index);
	}
}
namespace SpeechLib
{
	[Guid("269316D8-57BD-11D2-9EEE-00C04F797396")]
	[TypeIdentifier]
	[ComImport]
	public interface ISpeechVoice
	{
		SpObjectToken Voice
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(2)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[DispId(2)]
			set;
		}

		ISpeechBaseStream AudioOutputStream
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(4)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[DispId(4)]
			set;
		}

		/// <summary>
		/// SAPI accepts Rate from -10 to 10.
		/// </summary>
		int Rate
		{
			[DispId(5)]
			get;
			[param: In]
			[DispId(5)]
			set;
		}

		/// <summary>
		/// SAPI accepts Volume from 0 to 100.
		/// </summary>
		int Volume
		{
			[DispId(6)]
			get;
			[param: In]
			[DispId(6)]
			set;
		}

		/// <summary>
		/// With SVSFDefault (0) the call blocks until speaking ends; add SVSFlagsAsync to return at
		/// once.
		/// </summary>
		[DispId(12)]
		int Speak([In][MarshalAs(UnmanagedType.BStr)] string Text, [In] SpeechVoiceSpeakFlags Flags = SpeechVoiceSpeakFlags.SVSFDefault);

		[DispId(17)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISpeechObjectTokens GetVoices([In][MarshalAs(UnmanagedType.BStr)] string RequiredAttributes = "", [In] [MarshalAs(UnmanagedType.BStr)] string OptionalAttributes = "");
	}
}
namespace SpeechLib
{
	/// <summary>
	/// These are bit flags combined with |; for example, SVSFlagsAsync | SVSFIsXML is 9.
	/// SVSFNLPMask shares 64 with SVSFNLPSpeakPunc, and SVSFUnusedFlags (-128) is every bit outside
	/// SVSFVoiceMask (127).
	/// </summary>
	[TypeIdentifier("c866ca3a-32f7-11d2-9602-00c04f8ee628", "SpeechLib.SpeechVoiceSpeakFlags")]
	public enum SpeechVoiceSpeakFlags
	{
		SVSFDefault,
		SVSFlagsAsync,
		SVSFPurgeBeforeSpeak = 2,
		SVSFIsFilename = 4,
		SVSFIsXML = 8,
		SVSFIsNotXML = 16,
		SVSFPersistXML = 32,
		SVSFNLPSpeakPunc = 64,
		SVSFNLPMask = 64,
		SVSFVoiceMask = 127,
		SVSFUnusedFlags = -128
	}
}
