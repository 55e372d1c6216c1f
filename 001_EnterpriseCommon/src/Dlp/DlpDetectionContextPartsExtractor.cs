/*
 * Turns DLP detection contexts into display parts: each context's text is cut into ambient-text
 * and term pieces, and ellipsis characters inside it become an ellipsis, break, ellipsis sequence.
 * Contexts are first grouped by normalized sub-document name, shortest name first, and groups
 * whose name ends in smime.p7m are dropped. Each group is preceded by a header part whose caption
 * comes from the abstract header methods of a derived class. GetParts numbers non-blank contexts
 * across all groups and builds its result eagerly, while the fingerprint variant subgroups by
 * fingerprint file name and yields lazily without numbering.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Enterprise.Common.Aspects;
using Enterprise.Common.Collections;
using Enterprise.Common.Localizing;

namespace Enterprise.Common.Dlp
{
	[LogTrace]
	public abstract class DlpDetectionContextPartsExtractor : IDlpDetectionContextPartsExtractor
	{
		public const char Ellipsis = '…';
		/// <summary>
		/// String form of Ellipsis, used for the StartsWith and EndsWith checks and as the text of
		/// standalone ellipsis parts.
		/// </summary>
		private static readonly string EllipsisString = Ellipsis.ToString(CultureInfo.InvariantCulture);

		protected IResourceProvider ResourceProvider { get; private set; }

		/// <summary>
		/// Receives the whole normalized name when it contains no backslash.
		/// </summary>
		protected abstract string GetMainObjectHeader(string objectName);
		/// <summary>
		/// Used when the name contains a backslash; the path after the first segment is appended to
		/// this caption.
		/// </summary>
		protected abstract string GetSubObjectHeader();

		protected DlpDetectionContextPartsExtractor(IResourceProvider resourceProvider)
		{
			ResourceProvider = resourceProvider;
		}

		public IEnumerable<IEnumerable<DlpDetectionContextPart>> GetParts(IEnumerable<DlpDetectionContext> detectionContexts)
		{
			// Each non-blank context becomes a number part followed by its term and ambient parts,
			// with ellipses split into breaks.
			return GetParts(detectionContexts, (contextNumber, context) =>
				CreateDetectionContextNumberPart(contextNumber).Yield()
				.Concat(GetDetectionContextPartsWithBreakers(ExtractDetectionContextParts(context))));
		}

		/// <summary>
		/// Группы частей контекстов детектирования обнаруженных объектов. 
		/// На каждый файл - свой набор контекстов и части.
		/// </summary>
		public IEnumerable<IEnumerable<DlpDetectionContextPart>> GetFingerprintCategoryIncidentParts(IEnumerable<DlpFingerprintDetectionContext> detectionContexts)
		{
			var contextsGroupedByFileName = GetGroupedByFileNameContexts(detectionContexts);

			// Для каждой группы контекстов детектирования одного файла.
			foreach (var fileContextGroup in contextsGroupedByFileName)
			{
				yield return new List<DlpDetectionContextPart>
				                    	{
											new DlpDetectionContextPart(GetFileGroupCaption(fileContextGroup.FileName), DlpContextPartType.Header)
				                    	};

				// Only the first ten fingerprint file names, after ordering by name, are shown for
				// each file.
				var contextsGroupedByFingerprintFileName = GetContextsGroupedByFingerprintFileName(fileContextGroup);

				foreach (var fingerprintFileContextsGroup in contextsGroupedByFingerprintFileName)
				{
					yield return new List<DlpDetectionContextPart>
					                    	{
												new DlpDetectionContextPart(fingerprintFileContextsGroup.FileName, DlpContextPartType.Fingerprintfilename)
					                    	};

					// Для каждого контекста из группы контекстов детектирования одного файла.
					foreach (var dlpFingerprintDetectionContext in fingerprintFileContextsGroup.Contexts)
					{
						// Unlike GetParts, blank contexts are not skipped here and no number part
						// is added.
						yield return GetDetectionContextPartsWithBreakers(ExtractDetectionContextParts(dlpFingerprintDetectionContext));
					}
				}
			}
		}

		private static IEnumerable<ContextGroup<DlpFingerprintDetectionContext>> GetContextsGroupedByFingerprintFileName(ContextGroup<DlpFingerprintDetectionContext> contextGroup)
		{
			return contextGroup.Contexts.GroupBy(context => context.FingerprintFileName).OrderBy(group => group.Key)
					.Select(fingerprintingGroup => new ContextGroup<DlpFingerprintDetectionContext>(fingerprintingGroup.Key, fingerprintingGroup.Select(item => item))).Take(10);
		}

		/// <summary>
		/// Группы частей контекстов детектирования обнаруженных объектов. 
		/// На каждый файл - свой набор контекстов и части.
		/// </summary>
		private IEnumerable<IEnumerable<DlpDetectionContextPart>> GetParts<T>(IEnumerable<T> detectionContexts, Func<int, T, IEnumerable<DlpDetectionContextPart>> getPartsGroup)
			where T : DlpDetectionContextBase
		{
			// Grouping is materialized, so the input is enumerated once.
			var contextsGroupedByFileName = GetGroupedByFileNameContexts(detectionContexts);
			
			var partsGroupsList = new List<IEnumerable<DlpDetectionContextPart>>();
			// Counts only non-blank contexts and continues across file groups: file A with
			// contexts "x" and "" and file B with "y" gives numbers 1 and 2.
			var contextNumber = 1;

			// Для каждой группы контекстов детектирования одного файла.
			foreach (var fileContextGroup in contextsGroupedByFileName)
			{
				partsGroupsList.Add(new List<DlpDetectionContextPart>
				                    	{ 
											new DlpDetectionContextPart(GetFileGroupCaption(fileContextGroup.FileName), DlpContextPartType.Header)
				                    	});
				
				// Для каждого контекста из группы контекстов детектирования одного файла.
				foreach (var context in fileContextGroup.Contexts)
				{
					if (context.Context.IsNotBlank())
					{
						var partsGroup = new List<DlpDetectionContextPart>();
						partsGroupsList.Add(partsGroup);
						// AddRange enumerates the delegate's parts immediately, so all context
						// parts exist before the list is returned.
						partsGroup.AddRange(getPartsGroup.Invoke(contextNumber, context));
						contextNumber++;
					}
				}
			}
			return partsGroupsList;
		}

		private static IEnumerable<ContextGroup<T>> GetGroupedByFileNameContexts<T>(IEnumerable<T> detectionContexts) where T:DlpDetectionContextBase
		{
			// Groups are ordered by key length so the shortest name, the main object, comes before
			// nested sub-objects; the smime.p7m filter runs after ordering.
			return detectionContexts
					.GroupBy(detectionContext => DlpDocumentParsingHelpers.GetNormalizedFileName(detectionContext.SubDocumentName.ToString(CultureInfo.InvariantCulture)))
					.OrderBy(fileGroup => fileGroup.Key.Length)
					.Select(fileGroup => new ContextGroup<T>(fileGroup.Key, fileGroup.Select(item => item)))
					.Where(contextGroup => !contextGroup.FileName.EndsWith("smime.p7m", StringComparison.OrdinalIgnoreCase))
					.ToList();
		}
		
		private string GetFileGroupCaption(string fileName)
		{
			// For "doc.eml\att\a.txt" the parts are doc.eml, att and a.txt, giving the sub-object
			// header plus "att" and "a.txt" joined by the platform separator; "doc.eml" alone goes
			// to GetMainObjectHeader.
			var parts = fileName.Split('\\');
			if (parts.Length > 1)
			{
				return GetSubObjectHeader() + " " +
				       (string.Join<string>(Path.DirectorySeparatorChar.ToString(CultureInfo.InvariantCulture), parts.Skip(1).Take(parts.Length - 1).ToArray()));
			}
			return GetMainObjectHeader(parts[0]);
		}

		private static DlpDetectionContextPart CreateDetectionContextNumberPart(int contextNumber)
		{
			// For 3 the text is "3. ".
			return new DlpDetectionContextPart(string.Format("{0}. ", contextNumber), DlpContextPartType.Number);
		}

		private static IEnumerable<DlpDetectionContextPart> GetDetectionContextPartsWithBreakers(IEnumerable<DlpDetectionContextPart> detectionContextParts)
		{
			// Materialized so each part can be checked against First() and Last().
			var detectionContextPartList = detectionContextParts.ToList();
			foreach (var contextPart in detectionContextPartList)
			{
				var text = contextPart.Text;
				if (contextPart == detectionContextPartList.First())
				{
					// A leading ellipsis on the first part becomes its own part without
					// subcategories; all leading ellipses are then trimmed, so several collapse
					// into one.
					if (text.StartsWith(EllipsisString, StringComparison.InvariantCulture))
					{
						yield return new DlpDetectionContextPart(EllipsisString, contextPart.DlpContextPartType);
					}
					text = text.TrimStart(Ellipsis);
				}
				// A trailing ellipsis on the last part is trimmed before splitting and emitted
				// once after the pieces.
				var isLastPartAndHaveEllipsisEnding = contextPart == detectionContextPartList.Last() && contextPart.Text.EndsWith(EllipsisString, StringComparison.InvariantCulture);
				if (isLastPartAndHaveEllipsisEnding)
				{
					text = text.TrimEnd(Ellipsis);
				}
				// "ab…cd" yields "ab", ellipsis, break, ellipsis, "cd"; empty pieces are skipped
				// but their separators are still emitted, so "ab……cd" produces two separator
				// triples.
				var textPartsSplitByEllipsis = text.Split(Ellipsis);
				for (var partIndex = 0; partIndex < textPartsSplitByEllipsis.Length; partIndex++)
				{
					var textPart = textPartsSplitByEllipsis[partIndex];
					if (!string.IsNullOrEmpty(textPart))
					{
						yield return new DlpDetectionContextPart(textPart, contextPart.DetectedSubcategories, contextPart.DlpContextPartType);
					}
					if (partIndex != textPartsSplitByEllipsis.Length - 1)
					{
						yield return new DlpDetectionContextPart(EllipsisString, contextPart.DlpContextPartType);
						yield return DlpDetectionContextPart.CreateBreak();
						yield return new DlpDetectionContextPart(EllipsisString, contextPart.DlpContextPartType);
					}
				}
				if (isLastPartAndHaveEllipsisEnding)
				{
					// Unlike the leading ellipsis, the trailing one carries the part's
					// subcategories.
					yield return new DlpDetectionContextPart(EllipsisString, contextPart.DetectedSubcategories, contextPart.DlpContextPartType);
				}
			}
		}

		private static IEnumerable<DlpDetectionContextPart> ExtractDetectionContextParts(DlpFingerprintDetectionContext detectionContext)
		{
			// With no terms, the whole fingerprint context text becomes a single ambient part when
			// it is non-empty.
			return ExtractDetectionContextParts(new DlpDetectionContext(detectionContext.SubDocumentName, detectionContext.Context, new Term[0]));
		}

		private static IEnumerable<DlpDetectionContextPart> ExtractDetectionContextParts(DlpDetectionContext detectionContext)
		{
			// Runs on first enumeration, because this method is an iterator.
			detectionContext.CheckCorrectness();
			var currentPartStart = 0;
			foreach (var term in detectionContext.AllTerms)
			{
				var termRange = term.Range;
				// For "pay 1234 now" with a term at index 4 of length 4, this emits "pay ", then
				// the term "1234", then the tail " now".
				if (termRange.StartIndex > 0)
				{
					yield return new DlpDetectionContextPart(detectionContext.Context.Substring(currentPartStart, termRange.StartIndex - currentPartStart), DlpContextPartType.AmbientText);
				}
				// Subcategory names are joined with newlines to form the term's tooltip-style
				// detail.
				yield return new DlpDetectionContextPart(
					detectionContext.Context.Substring(termRange.StartIndex, termRange.Length),
					term.SubcategoriesNames.JoinToString(Environment.NewLine),
					DlpContextPartType.Term);
				// The next ambient piece starts right after the term.
				currentPartStart = termRange.AfterEndIndex;
			}
			if (currentPartStart < detectionContext.Context.Length)
			{
				yield return new DlpDetectionContextPart(detectionContext.Context.Substring(currentPartStart), DlpContextPartType.AmbientText);
			}
		}

		/// <summary>
		/// Pairs a group's file name with its contexts; Contexts stays a lazy projection over the
		/// grouping.
		/// </summary>
		private sealed class ContextGroup<T>
		{
			public ContextGroup(string fileName, IEnumerable<T> contexts)
			{
				FileName = fileName;
				Contexts = contexts;
			}

			public IEnumerable<T> Contexts { get; private set; }
			public string FileName { get; private set; }
		}
	}
}
