/*
 * Describes one published test facade for registration: its interface type names, port,
 * host/environment/component descriptor, reliable-session mode, and extra attributes.
 */
using System;
using System.Collections.Generic;
using Enterprise.Common.Collections;

namespace Enterprise.Common.Logging.Reactive
{
	[Serializable]
	public class TestFacadeDescriptor
	{
		public TestFacadeDescriptor()
		{
		}

		public TestFacadeDescriptor(Type serviceType, int port, ReactiveTestsCommonEntityDescriptor entityDescriptor, bool useReliableSession,
			List<ReactiveTestsEventAttribute>? attributes = null)
		{
			// Only the type's names are kept, so the descriptor holds strings rather than the Type
			// itself.
			TestFacadeName = serviceType.Name;
			TestFacadeInterfaceAssemblyQualifiedName = serviceType.AssemblyQualifiedName!;
			Port = port;
			EntityDescriptor = entityDescriptor;
			UseReliableSession = useReliableSession;
			// A null list becomes an empty one, so Attributes is non-null after this constructor.
			Attributes = attributes ?? new List<ReactiveTestsEventAttribute>();
		}

		public string TestFacadeName { get; }

		public string TestFacadeInterfaceAssemblyQualifiedName { get; }

		public int Port { get; }

		public ReactiveTestsCommonEntityDescriptor EntityDescriptor { get; }

		public bool UseReliableSession { get; }

		public List<ReactiveTestsEventAttribute> Attributes { get;}

		/// <summary>
		/// Attributes are joined with ", " using each attribute's own ToString.
		/// </summary>
		public override string ToString() =>
			"TestFacadeName: " + TestFacadeName + ", TestFacadeInterfaceAssemblyQualifiedName: " +
			TestFacadeInterfaceAssemblyQualifiedName + ", " +
			$"{nameof(Port)}: {Port}, {nameof(EntityDescriptor)}: {EntityDescriptor}, " +
			$"{nameof(UseReliableSession)}: {UseReliableSession}, {nameof(Attributes)}: {Attributes.JoinToString(", ")}";
	}
}
