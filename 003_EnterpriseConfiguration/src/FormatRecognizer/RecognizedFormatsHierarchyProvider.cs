/*
 * Builds a new tree of recognized file formats on each GetFormats call: five top-level categories,
 * some split into subcategories, whose leaves each hold one RecognizerFormat value. Category nodes
 * carry only a caption and children, while leaf and group nodes carry an Id and format ids, so the
 * ids of any category are found only by walking down to its leaves. Category captions come from
 * _resourceProvider string getters and leaf captions from the attribute-based enum localizer.
 * Office formats given at construction can remove the plain-text and HTML leaves; nothing else in
 * the tree is affected by them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Enterprise.Common.Collections;
using Enterprise.Common.Localizing;

namespace Enterprise.Configuration.FormatRecognizer {
	/// <summary>
	/// Поставщик иерархии распознаваемых форматов файлов
	/// </summary>
	public sealed class RecognizedFormatsHierarchyProvider : IRecognizedFormatsHierarchyProvider {
		/// <summary>
		/// Only OfficeDocumentsTxt and OfficeSpecializedHtml are ever checked against this list;
		/// any other value in it has no effect on the tree.
		/// </summary>
		private readonly RecognizerFormat[] _officeFormatsToExclude;
		private readonly IResourceProvider _resourceProvider;

		/// <summary>
		/// Форматы исполняемые файлов MZ
		/// </summary>
		public static readonly RecognizerFormat[] MzExecutableFormats =
			new[] { RecognizerFormat.ExecutableWin32Pe, 
				RecognizerFormat.ExecutableDos, 
			};

		/// <summary>
		/// Форматы исполняемого файла, не относится к MZ
		/// </summary>
		public static readonly RecognizerFormat[] NonMzExecutableFormats =
			new[]  {
				RecognizerFormat.ExecutableMsi, 
				RecognizerFormat.ExecutableJava, 
				RecognizerFormat.ExecutableElf, 
				RecognizerFormat.ExecutableDeb, 
				RecognizerFormat.ExecutableRpm 
			};

		/// <summary>
		/// Форматы архивных файлов
		/// </summary>
		public static readonly RecognizerFormat[] ArchiveFormats =
			new[]  {
				RecognizerFormat.ArchiveZip,
				RecognizerFormat.Archive7X,
				RecognizerFormat.ArchiveRar,
				RecognizerFormat.ArchiveIso,
				RecognizerFormat.ArchiveCab,
				RecognizerFormat.ArchiveJar,
				RecognizerFormat.ArchiveBzBz2TbzTbz2,
				RecognizerFormat.ArchiveGzTgz,
				RecognizerFormat.ArchiveArj,
			};

		/// <summary>
		/// Создает экземпляр <see cref="RecognizedFormatsHierarchyProvider"/>.
		/// </summary>
		/// <param name="resourceProvider">Поставщик ресурсов для локализации подсказок</param>
		/// <param name="officeFormatsToExclude">Исключаемые из получаемой иерархии Office форматы</param>
		public RecognizedFormatsHierarchyProvider(IResourceProvider resourceProvider, params RecognizerFormat[] officeFormatsToExclude) {
			_resourceProvider = resourceProvider;
			// When no formats are passed, params supplies an empty array, so the full tree is
			// built.
			_officeFormatsToExclude = officeFormatsToExclude;
		}

		/// <summary> См. описание в <see cref="W:IRecognizedFormatsHierarchyProvider.GetFormats"/> </summary>
		public IEnumerable<IRecognizedFormatsHierarchyNode> GetFormats() {
			// The five categories are created at call time in the fixed order executable, office,
			// multimedia, image, archive, so every call gets its own nodes.
			return new[] {
				CreateExecutableCategory(),
				CreateOfficeCategory(_officeFormatsToExclude),
				CreateMultimediaCategory(),
				CreateImageCategory(),
				CreateArchiveCategory(),
			}.Yield();
		}

		private IRecognizedFormatsHierarchyNode CreateExecutableCategory() {
			// The category node itself holds no format ids; its ids come only from the children
			// added below.
			IRecognizedFormatsHierarchyNode categoryNode = CreateCategoryNode(_resourceProvider.GetString_FormatRecognizer_ExecutableFiles());
			// Both MZ formats share one group node whose Id is the first of them,
			// ExecutableWin32Pe, and whose caption is a resource string rather than a per-format
			// localized name.
			categoryNode.Children.Add(CreateNode(_resourceProvider.GetString_FormatRecognizer_Executable(), MzExecutableFormats));
			// Each non-MZ format then gets its own leaf, placed after the MZ group, giving six
			// children in all.
			FillCategoryNode(categoryNode, NonMzExecutableFormats);
			return categoryNode;
		}

		/// <summary>
		/// The exclusion list reaches only the documents and specialized subcategories;
		/// spreadsheets and presentations are always complete.
		/// </summary>
		private IRecognizedFormatsHierarchyNode CreateOfficeCategory(params RecognizerFormat[] excludedFormats) {
			return CreateCategoryNode(_resourceProvider.GetString_FormatRecognizer_Office(),
								 CreateOfficeDocumentsCategory(excludedFormats),
								 CreateOfficeSpreadsheetsCategory(),
								 CreateOfficePresentationsCategory(),
								 CreateOfficeSpecializedCategory(excludedFormats));
		}

		private IRecognizedFormatsHierarchyNode CreateOfficeDocumentsCategory(params RecognizerFormat[] excludedFormats)
		{
			// Example: with OfficeDocumentsTxt excluded, this category has eleven leaves ending at
			// Sxw; otherwise Txt is appended as a twelfth.
			return CreateCategoryNode(_resourceProvider.GetString_FormatRecognizer_OfficeDocuments(),
						 new[] {
										RecognizerFormat.OfficeDocumentsDoc,
										RecognizerFormat.OfficeDocumentsDocx, 
										RecognizerFormat.OfficeDocumentsDocm,
										RecognizerFormat.OfficeDocumentsDot, 
										RecognizerFormat.OfficeDocumentsDotx, 
										RecognizerFormat.OfficeDocumentsDotm,
										RecognizerFormat.OfficeDocumentsPdf,
										RecognizerFormat.OfficeDocumentsXps, 
										RecognizerFormat.OfficeDocumentsRtf, 
										RecognizerFormat.OfficeDocumentsOdt,
										RecognizerFormat.OfficeDocumentsSxw
									}
								   .Yield()
								   .Concat(GetIfNotExcluded(RecognizerFormat.OfficeDocumentsTxt, excludedFormats))
								   .ToArray());
		}

		/// <summary>
		/// Returns either an empty sequence or a one-item sequence, so the result can be
		/// concatenated into a fixed list without leaving a gap.
		/// </summary>
		private static IEnumerable<RecognizerFormat> GetIfNotExcluded(RecognizerFormat format, params RecognizerFormat[] excluded) {
			return excluded.Contains(format) ? Enumerable.Empty<RecognizerFormat>() : format.Yield();
		}

		private IRecognizedFormatsHierarchyNode CreateOfficeSpreadsheetsCategory() {
			return CreateCategoryNode(_resourceProvider.GetString_FormatRecognizer_OfficeSpreadsheets(),
						 RecognizerFormat.OfficeSpreadsheetsXlsXlt,
						 RecognizerFormat.OfficeSpreadsheetsXlsx,
						 RecognizerFormat.OfficeSpreadsheetsXlsm,
						 RecognizerFormat.OfficeSpreadsheetsXlsb,
						 RecognizerFormat.OfficeSpreadsheetsXltx, 
						 RecognizerFormat.OfficeSpreadsheetsXltm, 
						 RecognizerFormat.OfficeSpreadsheetsXlam, 
						 RecognizerFormat.OfficeSpreadsheetsOds
						 );
		}

		private IRecognizedFormatsHierarchyNode CreateOfficePresentationsCategory() {
			return CreateCategoryNode(_resourceProvider.GetString_FormatRecognizer_OfficePresentations(),
						 RecognizerFormat.OfficePresentationsPptPotPps, 
						 RecognizerFormat.OfficePresentationsPptxSldx, 
						 RecognizerFormat.OfficePresentationsPptmSldm,
						 RecognizerFormat.OfficePresentationsPotx, 
						 RecognizerFormat.OfficePresentationsPotm, 
						 RecognizerFormat.OfficePresentationsPpsx, 
						 RecognizerFormat.OfficePresentationsPpsm, 
						 RecognizerFormat.OfficePresentationsOdp
						 );
		}

		private IRecognizedFormatsHierarchyNode CreateOfficeSpecializedCategory(params RecognizerFormat[] excludedFormats)
		{
			// Html, when not excluded, sits between Chm and Mht, so excluding it drops only that
			// leaf (twelve leaves become eleven) and the rest keep their order.
			return CreateCategoryNode(_resourceProvider.GetString_FormatRecognizer_OfficeSpecialized(),
						 new[] {
										RecognizerFormat.OfficeSpecializedOne,
										RecognizerFormat.OfficeSpecializedOnepkg, 
										RecognizerFormat.OfficeSpecializedVsdVssVst, 
										RecognizerFormat.OfficeSpecializedVdxVsxVtx, 
										RecognizerFormat.OfficeSpecializedXsn, 
										RecognizerFormat.OfficeSpecializedPub, 
										RecognizerFormat.OfficeSpecializedAccdbAccdeAccdpAccdr, 
										RecognizerFormat.OfficeSpecializedAccdc, 
										RecognizerFormat.OfficeSpecializedChm
									}
								   .Yield()
								   .Concat(GetIfNotExcluded(RecognizerFormat.OfficeSpecializedHtml, excludedFormats))
								   .Concat(new[] {
										RecognizerFormat.OfficeSpecializedMht,
										RecognizerFormat.OfficeSpecializedMdbMdt
									}.Yield())
								   .ToArray());
		}

		private IRecognizedFormatsHierarchyNode CreateMultimediaCategory() {
			// Multimedia has no leaves of its own; its ids come from the video and audio
			// subcategories.
			return CreateCategoryNode(_resourceProvider.GetString_FormatRecognizer_Multimedia(),
						 CreateMultimediaVideoCategory(),
						 CreateMultimediaAudioCategory());
		}

		private IRecognizedFormatsHierarchyNode CreateMultimediaVideoCategory() {
			return CreateCategoryNode(_resourceProvider.GetString_FormatRecognizer_MultimediaVideo(),
						 RecognizerFormat.MultimediaVideoFlv, 
						 RecognizerFormat.MultimediaVideoF4V, 
						 RecognizerFormat.MultimediaVideoAvi, 
						 RecognizerFormat.MultimediaVideo3gX, 
						 RecognizerFormat.MultimediaVideoDivxMp4, 
						 RecognizerFormat.MultimediaVideoMkv, 
						 RecognizerFormat.MultimediaVideoMovQt, 
						 RecognizerFormat.MultimediaVideoAsfWmv, 
						 RecognizerFormat.MultimediaVideoRmRmvb, 
						 RecognizerFormat.MultimediaVideoVobDatMpgMpeg, 
						 RecognizerFormat.MultimediaVideoBik);
		}

		private IRecognizedFormatsHierarchyNode CreateMultimediaAudioCategory() {
			return CreateCategoryNode(_resourceProvider.GetString_FormatRecognizer_MultimediaAudio(),
						 RecognizerFormat.MultimediaAudioMp3, 
						 RecognizerFormat.MultimediaAudioFlac, 
						 RecognizerFormat.MultimediaAudioApe, 
						 RecognizerFormat.MultimediaAudioOgg,
						 RecognizerFormat.MultimediaAudioAacM4a,
						 RecognizerFormat.MultimediaAudioWma, 
						 RecognizerFormat.MultimediaAudioAc3, 
						 RecognizerFormat.MultimediaAudioWav, 
						 RecognizerFormat.MultimediaAudioMka, 
						 RecognizerFormat.MultimediaAudioRmRaRavb, 
						 RecognizerFormat.MultimediaAudioMidMidi, 
						 RecognizerFormat.MultimediaAudioCda);
		}

		private IRecognizedFormatsHierarchyNode CreateImageCategory() {
			// Like multimedia, the image category only groups its bitmap, vector and animation
			// subcategories.
			return CreateCategoryNode(_resourceProvider.GetString_FormatRecognizer_Image(),
						 CreateImageBitmapCategory(),
						 CreateImageVectorCategory(),
						 CreateImageAnimationCategory());
		}

		private IRecognizedFormatsHierarchyNode CreateImageBitmapCategory() {
			return CreateCategoryNode(_resourceProvider.GetString_FormatRecognizer_ImageBitmap(),
						 RecognizerFormat.ImageBitmapJpgJpeJpegJff,
						 RecognizerFormat.ImageBitmapGif,
						 RecognizerFormat.ImageBitmapPngApng, 
						 RecognizerFormat.ImageBitmapBmp, 
						 RecognizerFormat.ImageBitmapTifTiff);
		}

		private IRecognizedFormatsHierarchyNode CreateImageVectorCategory() {
			return CreateCategoryNode(_resourceProvider.GetString_FormatRecognizer_ImageVector(),
						 RecognizerFormat.ImageVectorEmfWmf, 
						 RecognizerFormat.ImageVectorEps, 
						 RecognizerFormat.ImageVectorPsd, 
						 RecognizerFormat.ImageVectorCdr);
		}

		private IRecognizedFormatsHierarchyNode CreateImageAnimationCategory() {
			// A single format still gets its own leaf under its own subcategory.
			return CreateCategoryNode(_resourceProvider.GetString_FormatRecognizer_ImageAnimation(),
						 RecognizerFormat.ImageAnimationSwf);
		}

		private IRecognizedFormatsHierarchyNode CreateArchiveCategory() {
			// ArchiveFormats is passed as the params array itself, so each archive format becomes
			// a separate leaf.
			return CreateCategoryNode(_resourceProvider.GetString_FormatRecognizer_ArchiveFiles(),
						 ArchiveFormats);
		}

		private void FillCategoryNode(IRecognizedFormatsHierarchyNode categoryNode, params RecognizerFormat[] formats) {
			// One leaf is built per format with the instance CreateNode overload and handed to
			// Children.AddRange, after whatever children the node already has.
			categoryNode.Children.AddRange(formats.Select(CreateNode));
		}

		/// <summary>
		/// Leaf factory: Id and the single FormatIds entry are both the enum value as ulong. The
		/// caption is localized through _resourceProvider, which is why this overload is an
		/// instance method.
		/// </summary>
		private IRecognizedFormatsHierarchyNode CreateNode(RecognizerFormat format) {
			IRecognizedFormatsHierarchyNode node = CreateNode();
			node.Id = (ulong)format;
			node.Caption = AttributeBasedEnumValueLocalizer<RecognizerFormat>.GetLocalizedValue(format, _resourceProvider);
			node.FormatIds.Add((ulong)format);
			return node;
		}

		/// <summary>
		/// Group factory: Id is taken from the first format, so formats must hold at least one item
		/// or First throws InvalidOperationException. FormatIds receives every format given.
		/// </summary>
		private static IRecognizedFormatsHierarchyNode CreateNode(string caption, params RecognizerFormat[] formats) {
			IRecognizedFormatsHierarchyNode node = CreateNode();
			node.Id = (ulong)formats.First();
			node.Caption = caption;
			node.FormatIds.AddRange(formats.Cast<ulong>());
			return node;
		}

		/// <summary>
		/// Category with no children yet; CreateExecutableCategory fills Children afterwards.
		/// </summary>
		private static IRecognizedFormatsHierarchyNode CreateCategoryNode(string caption) {
			return new RecognizedFormatsHierarchyNode {
				Caption = caption,
			};
		}

		/// <summary>
		/// Replaces the empty list made by the node constructor with the given sub-categories,
		/// keeping their order.
		/// </summary>
		private static IRecognizedFormatsHierarchyNode CreateCategoryNode(string caption, params IRecognizedFormatsHierarchyNode[] subNodes) {
			return new RecognizedFormatsHierarchyNode {
				Caption = caption,
				Children = subNodes.ToList(),
			};
		}

		/// <summary>
		/// Category nodes never set Id or FormatIds, so Id stays 0 and FormatIds stays empty; only
		/// their leaves carry format values.
		/// </summary>
		private IRecognizedFormatsHierarchyNode CreateCategoryNode(string caption, params RecognizerFormat[] formats) {
			return new RecognizedFormatsHierarchyNode {
				Caption = caption,
				Children = formats.Select(CreateNode).ToList(),
			};
		}

		private static IRecognizedFormatsHierarchyNode CreateNode() {
			return new RecognizedFormatsHierarchyNode();
		}

		/// <summary>
		/// The constructor creates empty FormatIds and Children so the factories can add to them at
		/// once. Both have setters, so a category factory can swap in a whole list instead.
		/// </summary>
		private sealed class RecognizedFormatsHierarchyNode : IRecognizedFormatsHierarchyNode {
			public RecognizedFormatsHierarchyNode() {
				FormatIds = new List<ulong>();
				Children = new List<IRecognizedFormatsHierarchyNode>();
			}
			public ICollection<ulong> FormatIds { get; set; }
			public ulong Id { get; set; }
			public string Caption { get; set; }
			public ICollection<IRecognizedFormatsHierarchyNode> Children { get; set; }
		}
	}
}
