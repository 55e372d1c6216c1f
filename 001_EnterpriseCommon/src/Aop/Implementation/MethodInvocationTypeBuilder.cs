/*
 * Emits small classes implementing IMethodInvocation, each hard-wired to call one method on a
 * target passed as object, unpacking arguments from an object array and boxing the result.
 * Generated types are cached under one lock in a static dictionary keyed by the method's declaring
 * type name and signature, and each request returns a new instance. Every builder instance defines
 * its own dynamic assembly and module.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

using Enterprise.Common.Helpers;

namespace Enterprise.Common.Aop.Implementation
{
	public class MethodInvocationTypeBuilder
	{
		private static readonly object _syncRoot = new Object();

		private static readonly Dictionary<string, Type> _cache = new Dictionary<string, Type>();

		private readonly MethodInfo _methodInfo;

		private readonly ModuleBuilder _moduleBuilder;

		private MethodInvocationTypeBuilder(MethodInfo methodInfo)
		{
			_methodInfo = methodInfo;

			var assemblyName = new AssemblyName("MethodInvocationTypeBuilder_tempAssembly");
			var assemblyBuilder = AssemblyBuilder.DefineDynamicAssembly(assemblyName, AssemblyBuilderAccess.Run);
			_moduleBuilder = assemblyBuilder.DefineDynamicModule(assemblyName.Name);
		}

		public static IMethodInvocation[] GetTypeInvocations(Type targetType)
		{
			// Result order follows GetInterfaceMethods, which the proxy relies on when it indexes
			// _invocations by method position.
			return targetType.GetInterfaceMethods()
				.Select(method => CreateMethodInvocation(targetType, method))
				.ToArray();
		}

		public static IMethodInvocation CreateMethodInvocation(Type targetType, MethodInfo method)
		{
			Type GetMethodInvocationType()
			{
				// targetType is not part of the key, so the first targetType used for a method
				// decides the generated type's name.
				var key = $"MethodInvocationTypeBuilder_{method.DeclaringType.FullName}_{method}";

				lock (_syncRoot)
				{
					Type methodInvocationType;
					if (_cache.TryGetValue(key, out methodInvocationType))
					{
						return methodInvocationType;
					}

					methodInvocationType = new MethodInvocationTypeBuilder(method).GenerateWrapperType(targetType);
					_cache[key] = methodInvocationType;
					return methodInvocationType;
				}
			}

			var resultType = GetMethodInvocationType();
			// The emitted type has a public parameterless constructor and no fields, so instances
			// are interchangeable.
			return (IMethodInvocation)Activator.CreateInstance(resultType);
		}

		private Type GetWrapperType(Type targetType)
		{
			var key = $"MethodInvocationTypeBuilder_{_methodInfo.DeclaringType.Name}_{_methodInfo}";

			lock (_syncRoot)
			{
				Type resultType;
				if (_cache.TryGetValue(key, out resultType))
				{
					return resultType;
				}

				resultType = GenerateWrapperType(targetType);
				_cache[key] = resultType;
				return resultType;
			}
		}

		private Type GenerateWrapperType(Type targetType)
		{
			var typeBuilder = _moduleBuilder.DefineType($"MethodInvocation_{targetType.Name}_{_methodInfo}");
			typeBuilder.AddInterfaceImplementation(typeof(IMethodInvocation));
			typeBuilder.DefineDefaultConstructor(MethodAttributes.Public);

			var invokeMethodInfo = typeof(IMethodInvocation).GetMethod("Invoke");
			Guard.CheckNotNull(invokeMethodInfo, "invokeMethodInfo");

			var invokeMethodParameters = invokeMethodInfo.GetParameters();
			var methodBuilder = typeBuilder.DefineMethod(
				invokeMethodInfo.Name, 
				MethodAttributes.Public | MethodAttributes.Final | MethodAttributes.Virtual);
			methodBuilder.SetParameters(invokeMethodParameters.Select(parameter => parameter.ParameterType).ToArray());
			methodBuilder.SetReturnType(invokeMethodInfo.ReturnType);

			var ilGenerator = methodBuilder.GetILGenerator();
			// Argument 1 of Invoke is the target and argument 2 the object array; the target is
			// pushed first as the receiver of the callvirt.
			ilGenerator.Emit(OpCodes.Ldarg_1);

			var methodParameters = _methodInfo.GetParameters();
			var byRefLocals = new LocalBuilder[methodParameters.Length];
			for (var parameterIndex = 0; parameterIndex < methodParameters.Length; parameterIndex++)
			{
				ilGenerator.Emit(OpCodes.Ldarg_2);
				ilGenerator.Emit(OpCodes.Ldc_I4, parameterIndex);
				ilGenerator.Emit(OpCodes.Ldelem_Ref);

				// A ref or out parameter gets the address of a local holding the element's value.
				var parameterType = methodParameters[parameterIndex].ParameterType;
				if (parameterType.IsByRef)
				{
					parameterType = parameterType.GetElementType();
					byRefLocals[parameterIndex] = ilGenerator.DeclareLocal(parameterType);
					ilGenerator.Emit(OpCodes.Unbox_Any, parameterType);
					ilGenerator.Emit(OpCodes.Stloc, byRefLocals[parameterIndex]);
					ilGenerator.Emit(OpCodes.Ldloca, byRefLocals[parameterIndex]);
				}
				// Value-type parameters are unboxed and reference elements passed as they are.
				// Example: for Get(int id) with args { 5 }, the boxed 5 becomes int 5.
				else if (parameterType.IsValueType)
				{
					ilGenerator.Emit(OpCodes.Unbox_Any, parameterType);
				}
			}

			ilGenerator.Emit(OpCodes.Callvirt, _methodInfo);

			// The values of ref and out parameters go back into the argument array.
			for (var parameterIndex = 0; parameterIndex < methodParameters.Length; parameterIndex++)
			{
				var byRefLocal = byRefLocals[parameterIndex];
				if (byRefLocal == null)
				{
					continue;
				}

				ilGenerator.Emit(OpCodes.Ldarg_2);
				ilGenerator.Emit(OpCodes.Ldc_I4, parameterIndex);
				ilGenerator.Emit(OpCodes.Ldloc, byRefLocal);
				if (byRefLocal.LocalType.IsValueType)
				{
					ilGenerator.Emit(OpCodes.Box, byRefLocal.LocalType);
				}

				ilGenerator.Emit(OpCodes.Stelem_Ref);
			}

			// Invoke returns object, so void calls yield null and value results are boxed.
			if (_methodInfo.ReturnType == typeof(void))
			{
				ilGenerator.Emit(OpCodes.Ldnull);
			}
			else if (_methodInfo.ReturnType.IsValueType)
			{
				ilGenerator.Emit(OpCodes.Box, _methodInfo.ReturnType);
			}

			ilGenerator.Emit(OpCodes.Ret);
			return typeBuilder.CreateType();
		}
	}
}
