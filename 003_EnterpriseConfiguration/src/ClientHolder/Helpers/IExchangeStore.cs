/*
 * Defines public or private store kinds and describes a store by kind, GUID, name and owning
 * server.
 */
using System;

namespace Enterprise.Configuration.ClientHolder.Helpers
{
	public enum ExchangeStoreType 
	{
		Private = 0,
		Public = 1,
	}

	public interface IExchangeStore 
	{
		ExchangeStoreType StoreType { get; set; }

		Guid StoreGuid { get; set; }

		string StoreName { get; set; }

		string OwningServer { get; set; }	
	}
}
