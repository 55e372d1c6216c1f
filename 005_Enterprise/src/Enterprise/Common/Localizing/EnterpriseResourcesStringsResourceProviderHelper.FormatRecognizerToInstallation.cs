/*
 * Provides named accessors for localized strings as extension methods on IResourceProvider. They
 * cover format-recognizer labels, header captions, import/export configuration messages and
 * installation messages. Each method rejects a null provider with ArgumentNullException, requests
 * one literal key that matches the method name after its GetString_ prefix, and casts the returned
 * object to string. Methods that take parameters then fill the fetched template by replacing
 * literal ##name## tokens with the arguments, one Replace call per token in written order. The
 * methods share no state and need no particular call order.
 */
using System;

namespace Enterprise.Common.Localizing
{
	public static partial class EnterpriseResourcesStringsResourceProviderHelper
	{
		/// <summary>
		/// Called as provider.GetString_FormatRecognizer_MultimediaAudio(). Each no-argument
		/// accessor below has this same three-step body: guard, lookup by a literal key, cast.
		/// Nothing derives the key from the method name, so renaming a resource means editing the
		/// string literal by hand.
		/// </summary>
		public static string GetString_FormatRecognizer_MultimediaAudio(this IResourceProvider resourceProvider)
		{
			// An extension method can be invoked on a null reference. Without this check, the
			// GetResource call below would fail with NullReferenceException; the guard raises
			// ArgumentNullException before any lookup happens.
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			// The explicit cast is a reference conversion. If the provider returns an object that
			// is not a string, it throws InvalidCastException. If it returns null, the cast
			// succeeds and null goes straight back to the caller.
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaAudio");
			// No formatting, trimming or substitution happens here, so the caller receives exactly
			// what the provider holds under the key.
			return result;
		}
		public static string GetString_FormatRecognizer_MultimediaAudioAacM4a(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaAudioAacM4a");
			return result;
		}
		public static string GetString_FormatRecognizer_MultimediaAudioAc3(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaAudioAc3");
			return result;
		}
		public static string GetString_FormatRecognizer_MultimediaAudioApe(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaAudioApe");
			return result;
		}
		/// <summary>
		/// Same guard, lookup and cast. Only the literal key differs, so two accessors can never
		/// return different text for the same key.
		/// </summary>
		public static string GetString_FormatRecognizer_MultimediaAudioCda(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaAudioCda");
			return result;
		}
		public static string GetString_FormatRecognizer_MultimediaAudioFlac(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaAudioFlac");
			return result;
		}
		public static string GetString_FormatRecognizer_MultimediaAudioMidMidi(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaAudioMidMidi");
			return result;
		}
		public static string GetString_FormatRecognizer_MultimediaAudioMka(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaAudioMka");
			return result;
		}
		public static string GetString_FormatRecognizer_MultimediaAudioMp3(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaAudioMp3");
			return result;
		}
		public static string GetString_FormatRecognizer_MultimediaAudioOgg(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaAudioOgg");
			return result;
		}
		/// <summary>
		/// The key names several audio extensions, but the method still fetches one string. Any
		/// wording that separates them has to live inside that single resource value.
		/// </summary>
		public static string GetString_FormatRecognizer_MultimediaAudioRmRaRavb(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaAudioRmRaRavb");
			return result;
		}
		public static string GetString_FormatRecognizer_MultimediaAudioWav(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaAudioWav");
			return result;
		}
		public static string GetString_FormatRecognizer_MultimediaAudioWma(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaAudioWma");
			return result;
		}
		/// <summary>
		/// This is the video category key. Each accessor requests exactly one key, so no fallback
		/// to this general entry happens here when a more specific video entry is requested.
		/// </summary>
		public static string GetString_FormatRecognizer_MultimediaVideo(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaVideo");
			return result;
		}
		public static string GetString_FormatRecognizer_MultimediaVideo3gX(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaVideo3gX");
			return result;
		}
		public static string GetString_FormatRecognizer_MultimediaVideoAsfWmv(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaVideoAsfWmv");
			return result;
		}
		public static string GetString_FormatRecognizer_MultimediaVideoAvi(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaVideoAvi");
			return result;
		}
		public static string GetString_FormatRecognizer_MultimediaVideoBik(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaVideoBik");
			return result;
		}
		/// <summary>
		/// Follows the same pattern; a null stored value is returned as null rather than replaced
		/// with a default.
		/// </summary>
		public static string GetString_FormatRecognizer_MultimediaVideoDivxMp4(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaVideoDivxMp4");
			return result;
		}
		public static string GetString_FormatRecognizer_MultimediaVideoF4V(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaVideoF4V");
			return result;
		}
		public static string GetString_FormatRecognizer_MultimediaVideoFlv(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaVideoFlv");
			return result;
		}
		public static string GetString_FormatRecognizer_MultimediaVideoMkv(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaVideoMkv");
			return result;
		}
		public static string GetString_FormatRecognizer_MultimediaVideoMovQt(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaVideoMovQt");
			return result;
		}
		public static string GetString_FormatRecognizer_MultimediaVideoRmRmvb(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaVideoRmRmvb");
			return result;
		}
		public static string GetString_FormatRecognizer_MultimediaVideoVobDatMpgMpeg(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_MultimediaVideoVobDatMpgMpeg");
			return result;
		}
		/// <summary>
		/// Starts the office keys. As with the multimedia ones, the accessor returns the provider's
		/// object after the string cast, with null passed through unchanged.
		/// </summary>
		public static string GetString_FormatRecognizer_Office(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_Office");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeDocuments(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeDocuments");
			return result;
		}
		/// <summary>
		/// Each office subformat key is a separate lookup with no shared caching in this class, so
		/// every call goes back to the provider.
		/// </summary>
		public static string GetString_FormatRecognizer_OfficeDocumentsDoc(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeDocumentsDoc");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeDocumentsDocm(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeDocumentsDocm");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeDocumentsDocx(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeDocumentsDocx");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeDocumentsDot(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeDocumentsDot");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeDocumentsDotm(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeDocumentsDotm");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeDocumentsDotx(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeDocumentsDotx");
			return result;
		}
		/// <summary>
		/// Same guard, lookup and cast; the key literal must match the resource entry exactly.
		/// </summary>
		public static string GetString_FormatRecognizer_OfficeDocumentsOdt(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeDocumentsOdt");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeDocumentsPdf(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeDocumentsPdf");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeDocumentsRtf(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeDocumentsRtf");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeDocumentsSxw(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeDocumentsSxw");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeDocumentsTxt(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeDocumentsTxt");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeDocumentsXps(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeDocumentsXps");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficePresentations(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficePresentations");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficePresentationsOdp(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficePresentationsOdp");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficePresentationsPotm(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficePresentationsPotm");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficePresentationsPotx(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficePresentationsPotx");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficePresentationsPpsm(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficePresentationsPpsm");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficePresentationsPpsx(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficePresentationsPpsx");
			return result;
		}
		/// <summary>
		/// One key covers two extensions named together, so callers get a single combined label
		/// rather than one per extension.
		/// </summary>
		public static string GetString_FormatRecognizer_OfficePresentationsPptmSldm(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficePresentationsPptmSldm");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficePresentationsPptPotPps(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficePresentationsPptPotPps");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficePresentationsPptxSldx(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficePresentationsPptxSldx");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeSpecialized(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeSpecialized");
			return result;
		}
		/// <summary>
		/// Four extensions share one key and therefore one returned string; the method adds nothing
		/// to distinguish them.
		/// </summary>
		public static string GetString_FormatRecognizer_OfficeSpecializedAccdbAccdeAccdpAccdr(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeSpecializedAccdbAccdeAccdpAccdr");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeSpecializedAccdc(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeSpecializedAccdc");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeSpecializedChm(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeSpecializedChm");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeSpecializedHtml(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeSpecializedHtml");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeSpecializedMdbMdt(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeSpecializedMdbMdt");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeSpecializedMht(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeSpecializedMht");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeSpecializedOne(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeSpecializedOne");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeSpecializedOnepkg(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeSpecializedOnepkg");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeSpecializedPub(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeSpecializedPub");
			return result;
		}
		/// <summary>
		/// Uses the same single-key lookup as the neighbouring specialized-format accessors,
		/// differing only in the literal.
		/// </summary>
		public static string GetString_FormatRecognizer_OfficeSpecializedVdxVsxVtx(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeSpecializedVdxVsxVtx");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeSpecializedVsdVssVst(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeSpecializedVsdVssVst");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeSpecializedXsn(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeSpecializedXsn");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeSpreadsheets(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeSpreadsheets");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeSpreadsheetsOds(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeSpreadsheetsOds");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeSpreadsheetsXlam(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeSpreadsheetsXlam");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeSpreadsheetsXlsb(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeSpreadsheetsXlsb");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeSpreadsheetsXlsm(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeSpreadsheetsXlsm");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeSpreadsheetsXlsx(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeSpreadsheetsXlsx");
			return result;
		}
		/// <summary>
		/// Two extensions share this key, and the text is returned exactly as fetched.
		/// </summary>
		public static string GetString_FormatRecognizer_OfficeSpreadsheetsXlsXlt(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeSpreadsheetsXlsXlt");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeSpreadsheetsXltm(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeSpreadsheetsXltm");
			return result;
		}
		public static string GetString_FormatRecognizer_OfficeSpreadsheetsXltx(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("FormatRecognizer_OfficeSpreadsheetsXltx");
			return result;
		}
		/// <summary>
		/// The header keys drop the FormatRecognizer prefix but use the identical guard, lookup and
		/// cast.
		/// </summary>
		public static string GetString_Header_Cancel(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("Header_Cancel");
			return result;
		}
		/// <summary>
		/// Plain lookup; a missing or null value surfaces to the caller as null, not as an
		/// exception here.
		/// </summary>
		public static string GetString_Header_Save(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("Header_Save");
			return result;
		}
		/// <summary>
		/// Takes no arguments and performs no substitution, so the configuration message comes back
		/// exactly as stored.
		/// </summary>
		public static string GetString_ImportExportConfiguration_ConfigurationIsInvalid(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("ImportExportConfiguration_ConfigurationIsInvalid");
			return result;
		}
		public static string GetString_ImportExportConfiguration_ConfigurationVersionIsIncompatible(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("ImportExportConfiguration_ConfigurationVersionIsIncompatible");
			return result;
		}
		/// <summary>
		/// Fetches a template and fills two tokens in order. For a template such as "Grant
		/// ##permissionName## on ##forObject##" with forObject "Share" and permissionName "Read",
		/// the first Replace gives "Grant ##permissionName## on Share". The second gives "Grant
		/// Read on Share".
		/// </summary>
		public static string GetString_Installation_AccountShouldHaveSpecifiedPermissionForObject(this IResourceProvider resourceProvider, string forObject, string permissionName)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			// Unlike the plain accessors, a null lookup result does not reach the caller here. The
			// next line calls Replace on text, so a null template throws NullReferenceException.
			string text = (string)resourceProvider.GetResource("Installation_AccountShouldHaveSpecifiedPermissionForObject");
			// String.Replace substitutes every occurrence using ordinal, case-sensitive matching.
			// It returns the string unchanged when the token is absent. A null forObject removes
			// the token rather than inserting text.
			text = text.Replace("##forObject##", forObject);
			// The replacements run one after another over the growing result, so text inserted
			// earlier is scanned again. A forObject value that itself contains
			// "##permissionName##" would be replaced in this step. The reverse cannot happen,
			// because permissionName is inserted last.
			text = text.Replace("##permissionName##", permissionName);
			return text;
		}
		/// <summary>
		/// Single-token variant. With groupName "Admins", a template like "Cannot add to
		/// ##groupName##" becomes "Cannot add to Admins".
		/// </summary>
		public static string GetString_Installation_CannotAddLocalSystemIntoProductAdministrationGroup(this IResourceProvider resourceProvider, string groupName)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string text = (string)resourceProvider.GetResource("Installation_CannotAddLocalSystemIntoProductAdministrationGroup");
			// Every occurrence is replaced, so a template that names the group twice gets the
			// value in both places.
			text = text.Replace("##groupName##", groupName);
			return text;
		}
		/// <summary>
		/// No parameters, so this is a plain lookup and a null value passes through without the
		/// Replace failure seen in the templated methods.
		/// </summary>
		public static string GetString_Installation_CannotDeleteServerInformationFromActiveDirectory(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("Installation_CannotDeleteServerInformationFromActiveDirectory");
			return result;
		}
		/// <summary>
		/// The token literal follows the parameter name, so the resource text must contain exactly
		/// "##groupNamr##". Any other spelling in the template stays in the output untouched.
		/// </summary>
		public static string GetString_Installation_GroupHasNotAppearedInGlobalCatalog(this IResourceProvider resourceProvider, string groupNamr)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string text = (string)resourceProvider.GetResource("Installation_GroupHasNotAppearedInGlobalCatalog");
			text = text.Replace("##groupNamr##", groupNamr);
			return text;
		}
		/// <summary>
		/// Plain lookup with no tokens to fill.
		/// </summary>
		public static string GetString_Installation_GroupsCreactionActionStep(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("Installation_GroupsCreactionActionStep");
			return result;
		}
		/// <summary>
		/// Two tokens. groupsFound arrives as one string, so it is inserted verbatim, and any
		/// joining of several group names into that text happens before this call.
		/// </summary>
		public static string GetString_Installation_MoreThanOneGroupShouldNotExist(this IResourceProvider resourceProvider, string groupName, string groupsFound)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			// A null template fails at the first Replace below, before either argument is
			// inserted.
			string text = (string)resourceProvider.GetResource("Installation_MoreThanOneGroupShouldNotExist");
			text = text.Replace("##groupName##", groupName);
			// For the template "##groupName## matched ##groupsFound##" with groupName "Ops" and
			// groupsFound "Ops, Ops2", the result is "Ops matched Ops, Ops2".
			text = text.Replace("##groupsFound##", groupsFound);
			return text;
		}
		/// <summary>
		/// Plain lookup; the stored text is returned without substitution.
		/// </summary>
		public static string GetString_Installation_OldDbVersionFoundDuringInstallation(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("Installation_OldDbVersionFoundDuringInstallation");
			return result;
		}
		/// <summary>
		/// Three-token template. For "##accountName## on ##serverName##: ##setspnError##" with
		/// "svc", "srv1" and "access denied", the three passes give "svc on ##serverName##:
		/// ##setspnError##", then "svc on srv1: ##setspnError##", then "svc on srv1: access
		/// denied".
		/// </summary>
		public static string GetString_Installation_SetspnCommonError(this IResourceProvider resourceProvider, string accountName, string serverName, string setspnError)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string text = (string)resourceProvider.GetResource("Installation_SetspnCommonError");
			text = text.Replace("##accountName##", accountName);
			text = text.Replace("##serverName##", serverName);
			// setspnError is substituted last, so its text is never scanned again. accountName
			// text passes through two more Replace calls and serverName text through one, so
			// tokens inside those values would be expanded.
			text = text.Replace("##setspnError##", setspnError);
			return text;
		}
		/// <summary>
		/// No arguments; the message is returned as fetched, including any ##...## text it may
		/// contain, since nothing is replaced here.
		/// </summary>
		public static string GetString_Installation_SetspnDeletionErrorWhileUninstalling(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("Installation_SetspnDeletionErrorWhileUninstalling");
			return result;
		}
		/// <summary>
		/// Uses the same accountName and serverName token spelling and order as the
		/// not-enough-permissions and Instruction2 accessors below.
		/// </summary>
		public static string GetString_Installation_SetspnDeletionInstruction(this IResourceProvider resourceProvider, string accountName, string serverName)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			// As with the other templated methods, a null lookup result throws at the first
			// Replace rather than being returned.
			string text = (string)resourceProvider.GetResource("Installation_SetspnDeletionInstruction");
			text = text.Replace("##accountName##", accountName);
			// Tokens in the template that are not listed in these two calls remain as literal
			// ##...## text in the returned string.
			text = text.Replace("##serverName##", serverName);
			return text;
		}
		/// <summary>
		/// Plain lookup with no placeholders.
		/// </summary>
		public static string GetString_Installation_SetspnDuplicateFound(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("Installation_SetspnDuplicateFound");
			return result;
		}
		/// <summary>
		/// Two-token fill. With accountName "svc" and serverName "srv1", "##accountName## lacks
		/// rights on ##serverName##" becomes "svc lacks rights on srv1".
		/// </summary>
		public static string GetString_Installation_SetspnNotEnoughPermissions(this IResourceProvider resourceProvider, string accountName, string serverName)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string text = (string)resourceProvider.GetResource("Installation_SetspnNotEnoughPermissions");
			text = text.Replace("##accountName##", accountName);
			text = text.Replace("##serverName##", serverName);
			return text;
		}
		/// <summary>
		/// Returned unchanged; no arguments are accepted, so no tokens can be filled.
		/// </summary>
		public static string GetString_Installation_SetspnReregistrationErrorOnInstallation(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("Installation_SetspnReregistrationErrorOnInstallation");
			return result;
		}
		/// <summary>
		/// Instruction1 takes no arguments and is a plain lookup, while Instruction2 below fills
		/// account and server tokens.
		/// </summary>
		public static string GetString_Installation_SetspnReregistrationInstruction1(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string result = (string)resourceProvider.GetResource("Installation_SetspnReregistrationInstruction1");
			return result;
		}
		/// <summary>
		/// Fills the same two tokens as the deletion instruction. A null argument removes its token
		/// from the text instead of inserting anything.
		/// </summary>
		public static string GetString_Installation_SetspnReregistrationInstruction2(this IResourceProvider resourceProvider, string accountName, string serverName)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string text = (string)resourceProvider.GetResource("Installation_SetspnReregistrationInstruction2");
			text = text.Replace("##accountName##", accountName);
			text = text.Replace("##serverName##", serverName);
			// Returns the filled text. Replace calls whose token the template lacks have no
			// effect, so the result can still equal the raw resource.
			return text;
		}
	}
}
