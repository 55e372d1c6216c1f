/*
 * Turns a set of enabled format ids into a comma-separated list of captions taken from a format
 * hierarchy. GetString flattens every root node in pre-order, pairing each node's caption with all
 * ids found in it and below it. A caption is added when its ids pass IsIncludedIn against the ids
 * still unmatched, and those ids are then removed, so later nodes are tested against the reduced
 * list.
 */
using System.Collections.Generic;
using Enterprise.Common.Collections;
using System.Linq;

namespace Enterprise.Configuration.FormatRecognizer {
	/// <summary>
	/// Строитель строки описания форматов файлов
	/// </summary>
	public sealed class FileTypeFormatsStringBuilder : IFileTypeFormatsStringBuilder {
		private readonly IEnumerable<IRecognizedFormatsHierarchyNode> _allFormats;

		/// <summary>
		/// Создает экземпляр <see cref="FileTypeFormatsStringBuilder"/>.
		/// </summary>
		/// <param name="allFormats">Последовательность всех форматов</param>
		public FileTypeFormatsStringBuilder(IEnumerable<IRecognizedFormatsHierarchyNode> allFormats) {
			_allFormats = allFormats;
		}

		/// <summary>
		/// Возвращает строку описания форматов файлов по идентификаторам включенных форматов
		/// </summary>
		public string GetString(IEnumerable<uint> enabledFormatIds) {
			List<string> enabledFormatsDescriptions = new List<string>();
			// Copied into a list because the ids of each matched node are removed from it while
			// the loop runs.
			List<uint> remainingEnabledFormats = new List<uint>(enabledFormatIds);

			IRecognizedFormatsHierarchyNode[] allFormatDescriptiors = _allFormats.ToArray();
			
			// Where is deferred, so each node's test sees the list after the removals made for
			// earlier matches. A parent is always tested before its own children.
			foreach (NodeDescription categoryDescription in allFormatDescriptiors
				.SelectMany(DescribeNodeAndDescendants)
				.Where(pair => pair.IncludedFormats.IsIncludedIn(remainingEnabledFormats))) {
				enabledFormatsDescriptions.Add(categoryDescription.Caption);
				remainingEnabledFormats.RemoveRange(categoryDescription.IncludedFormats);
			}

			return enabledFormatsDescriptions.JoinToString(", ");
		}

		private static IEnumerable<NodeDescription> DescribeNodeAndDescendants(IRecognizedFormatsHierarchyNode hierarchyNode) {
			yield return new NodeDescription {
				Caption = hierarchyNode.Caption,
				IncludedFormats = GetAllFormatIds(hierarchyNode).ToArray(),
			};

			foreach (NodeDescription nodeDescription in hierarchyNode.Children.SelectMany(DescribeNodeAndDescendants)) {
				yield return nodeDescription;
			}
		}

		/// <summary>
		/// Yields the node's own ids, narrowed from ulong to uint, then its descendants' ids
		/// depth-first. A category node with no ids of its own gets its whole set from its
		/// children.
		/// </summary>
		private static IEnumerable<uint> GetAllFormatIds(IRecognizedFormatsHierarchyNode hierarchyNode) {
			if (hierarchyNode.FormatIds.Any()) {
				foreach (ulong formatId in hierarchyNode.FormatIds) {
					yield return (uint)formatId;
				}
			}
			foreach (uint formatId in hierarchyNode.Children.SelectMany(GetAllFormatIds)) {
				yield return formatId;
			}
		}

		private sealed class NodeDescription {
			public string Caption { get; set; }
			public uint[] IncludedFormats { get; set; }
		}
	}
}
