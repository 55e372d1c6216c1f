using System;
using Microsoft.Win32;

namespace Enterprise.Configuration.Storage {
	/// <summary>
	/// Кодек строк в значения реестра
	/// </summary>
	internal sealed class StringRegistryValueCodec : RegistryValueStorage {
		/// <summary>
		/// Создает новый экземпляр <see cref="StringRegistryValueCodec"/>
		/// </summary>
		public StringRegistryValueCodec()
			: base(RegistryValueKind.String) {
		}
	}
}
