using System;
using Enterprise.Common.Aspects;

namespace Enterprise.Common.Dlp
{
	/// <summary>
	/// Контексты детектирования
	/// </summary>
	[Serializable]
	[LogTrace]
	[AutoToString]
	public sealed class DlpDetectionContexts
	{
		public DlpDetectionContexts()
		{
			DetectionContexts = new DlpDetectionContext[] { };
			FingerprintDetectionContexts = new DlpFingerprintDetectionContext[] { };
		}

		/// <summary>
		/// Все контексты детектирования для объектов, содержатся простой список терминов.
		/// </summary>
		public DlpDetectionContext[] DetectionContexts { get; set; }

		/// <summary>
		/// Контексты детектирования для объектов, содержатся ссылки на объект
		/// FingerprintId - по этому ключу выбирается запись из dlp_fingerprint_document.
		/// </summary>
		public DlpFingerprintDetectionContext[] FingerprintDetectionContexts { get; set; }

		/// <summary>
		/// <para> Флаг - не все контексты сохранены - будет создан Инцидент
		/// с ошибкой детектирования.  </para>
		/// </summary>
		public bool NotAllDetectionContextsAreStored { get; set; }
	}
}
