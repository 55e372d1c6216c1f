/*
 * A serializable pair of a problem description and its Guid, which ToString renders as
 * "[Description = …, Id = …]".
 */
using System;

namespace Enterprise.Ksc.Integration.HsdpStatuses
{
	[Serializable]
	public sealed class ApplicationProblem
	{
		public ApplicationProblem(string description, Guid id)
		{
			Description = description;
			Id = id;
		}

		public string Description { get; set; }
		public Guid Id { get; set; }

		public override string ToString()
		{
			return $"[{nameof(Description)} = {Description}, {nameof(Id)} = {Id}]";
		}
	}
}
