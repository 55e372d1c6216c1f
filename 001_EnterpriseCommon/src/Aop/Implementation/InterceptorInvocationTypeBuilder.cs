/*
 * Emits, once per interface, a proxy class that implements the interface by forwarding every
 * method to an IMethodInterceptor. Each generated method takes its MethodInfo and
 * IMethodInvocation by position from arrays the constructor fills, packs its arguments into an
 * object array, calls Invoke and converts the object result to the declared return type. The
 * arrays and the method loop all come from GetInterfaceMethods, so one index means the same method
 * everywhere. Types live in one shared dynamic module, cached per interface under a lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

using Enterprise.Common.Helpers;

namespace Enterprise.Common.Aop.Implementation
{
    public class InterceptorInvocationTypeBuilder
    {
        /// <summary>
        /// Run-only module created once in the static constructor; every proxy type is defined in
        /// it, so their names must differ.
        /// </summary>
        private static readonly ModuleBuilder _moduleBuilder;

        private static readonly object _syncRoot = new Object();

        private static readonly Dictionary<Type, Type> _cache = new Dictionary<Type, Type>();

        private static readonly MethodInfo _invokeMethodInfo;

        static InterceptorInvocationTypeBuilder()
        {
            _invokeMethodInfo = typeof(IMethodInterceptor).GetMethod("Invoke");

            var assemblyName = new AssemblyName("InterceptorInvocationTypeBuilder_tempAssembly");
            var assemblyBuilder = AssemblyBuilder.DefineDynamicAssembly(assemblyName, AssemblyBuilderAccess.Run);
            _moduleBuilder = assemblyBuilder.DefineDynamicModule(assemblyName.Name);
        }

        public static object GetProxy(Type targetInterface, IMethodInterceptor methodInterceptor)
        {
            Type GetWrapperType(Type targetType) 
            {
				// Lookup and generation share one lock, so concurrent first calls for the same
				// interface define its proxy type only once.
				lock (_syncRoot)
				{
					Type wrapperType;
					if (_cache.TryGetValue(targetType, out wrapperType))
					{
						return wrapperType;
					}

					wrapperType = new InterceptorInvocationTypeBuilder().GenerateWrapperType(targetType);
					_cache[targetType] = wrapperType;
					return wrapperType;
				}
			}

			var resultType = GetWrapperType(targetInterface);
			// Matches the single-argument constructor emitted by GenerateConstructor; each call
			// creates a new proxy over the cached type.
			return Activator.CreateInstance(resultType, methodInterceptor);
		}

		private Type GenerateWrapperType(Type targetType)
		{
			var typeBuilder = _moduleBuilder.DefineType("AspectInvocation_" + targetType.FullName);
			typeBuilder.AddInterfaceImplementation(targetType);

			// Per-instance proxy state: the interceptor, plus invocations and MethodInfos indexed
			// like the interface's method list.
			var interceptorField = typeBuilder.DefineField(
				"_interceptor", typeof(IMethodInterceptor), FieldAttributes.Private);
			var invocationsField = typeBuilder.DefineField(
				"_invocations", typeof(IMethodInvocation[]), FieldAttributes.Private);
			var methodsField = typeBuilder.DefineField(
				"_methods", typeof(MethodInfo[]), FieldAttributes.Private);

			GenerateConstructor(targetType, typeBuilder, interceptorField, invocationsField, methodsField);

			var methods = targetType.GetInterfaceMethods();
			// methodIndex is baked into each body as a constant, so it must match the order
			// GetInterfaceMethods returns inside the constructor.
			for (var methodIndex = 0; methodIndex < methods.Length; methodIndex++)
			{
				GenerateMethod(typeBuilder, methodIndex, methods[methodIndex], interceptorField, invocationsField, methodsField);
			}

			return typeBuilder.CreateType();
		}

		private void GenerateConstructor(
			Type targetType, 
			TypeBuilder typeBuilder, 
			FieldBuilder interceptorField, 
			FieldBuilder invocationsField, 
			FieldBuilder methodsField)
		{
			var constructorBuilder = typeBuilder.DefineConstructor(
				MethodAttributes.Public, CallingConventions.Standard, new[] { typeof(IMethodInterceptor) });

			var ilGenerator = constructorBuilder.GetILGenerator();
			var typeVariable = ilGenerator.DeclareLocal(typeof(Type));

			// Argument 0 is the new instance and argument 1 the IMethodInterceptor, stored in
			// _interceptor.
			ilGenerator.Emit(OpCodes.Ldarg_0);
			ilGenerator.Emit(OpCodes.Ldarg_1);
			ilGenerator.Emit(OpCodes.Stfld, interceptorField);

			var getTypeFromHandleMethod = typeof(Type).GetMethod("GetTypeFromHandle");
			if (getTypeFromHandleMethod == null)
			{
				throw new InvalidOperationException();
			}

			// Ldtoken followed by GetTypeFromHandle recreates typeof(targetType) at run time, kept
			// in a local for the two lookups below.
			ilGenerator.Emit(OpCodes.Ldtoken, targetType);
			ilGenerator.Emit(OpCodes.Call, getTypeFromHandleMethod);
			ilGenerator.Emit(OpCodes.Stloc, typeVariable); 

			var getTypeInvocationsMethod = typeof(MethodInvocationTypeBuilder).GetMethod("GetTypeInvocations");
			if (getTypeInvocationsMethod == null)
			{
				throw new InvalidOperationException();
			}

			// Each new proxy gets fresh invocation instances, though their emitted types come from
			// MethodInvocationTypeBuilder's cache.
			ilGenerator.Emit(OpCodes.Ldarg_0);
			ilGenerator.Emit(OpCodes.Ldloc, typeVariable);
			ilGenerator.Emit(OpCodes.Call, getTypeInvocationsMethod);
			ilGenerator.Emit(OpCodes.Stfld, invocationsField);

			var getTypeMethodsMethod = typeof(ReflectionHelper).GetMethod("GetInterfaceMethods");
			if (getTypeMethodsMethod == null)
			{
				throw new InvalidOperationException();
			}

			ilGenerator.Emit(OpCodes.Ldarg_0);
			ilGenerator.Emit(OpCodes.Ldloc, typeVariable);
			ilGenerator.Emit(OpCodes.Call, getTypeMethodsMethod);
			ilGenerator.Emit(OpCodes.Stfld, methodsField);

			ilGenerator.Emit(OpCodes.Ret);
		}

		private void GenerateMethod(
			TypeBuilder typeBuilder,
			int methodIndex,
			MethodInfo method,
			FieldBuilder interceptorField,
			FieldBuilder invocationsField,
			FieldBuilder methodsField)
		{
			// Public, virtual and final, with the interface method's name and signature, so the
			// runtime matches it to that interface member.
			var methodBuilder = typeBuilder.DefineMethod(
				method.Name, MethodAttributes.Public | MethodAttributes.Final | MethodAttributes.Virtual);
			methodBuilder.SetParameters(method.GetParameters().Select(p => p.ParameterType).ToArray());
			methodBuilder.SetReturnType(method.ReturnType);

			var ilGenerator = methodBuilder.GetILGenerator();

			var methodInfoVariable = ilGenerator.DeclareLocal(typeof(MethodInfo));
			var invocationVariable = ilGenerator.DeclareLocal(typeof(IMethodInvocation));
			var parametersVariable = ilGenerator.DeclareLocal(typeof(object[]));

			ilGenerator.Emit(OpCodes.Ldarg_0);
			ilGenerator.Emit(OpCodes.Ldfld, methodsField);
			ilGenerator.Emit(OpCodes.Ldc_I4, methodIndex);
			ilGenerator.Emit(OpCodes.Ldelem_Ref);
			ilGenerator.Emit(OpCodes.Stloc, methodInfoVariable);

			ilGenerator.Emit(OpCodes.Ldarg_0);
			ilGenerator.Emit(OpCodes.Ldfld, invocationsField);
			ilGenerator.Emit(OpCodes.Ldc_I4, methodIndex);
			ilGenerator.Emit(OpCodes.Ldelem_Ref);
			ilGenerator.Emit(OpCodes.Stloc, invocationVariable);
			
			var methodParameters = method.GetParameters();
			ilGenerator.Emit(OpCodes.Ldc_I4, methodParameters.Length);
			ilGenerator.Emit(OpCodes.Newarr, typeof(object));
			ilGenerator.Emit(OpCodes.Stloc, parametersVariable);

			for (var parameterIndex = 0; parameterIndex < methodParameters.Length; parameterIndex++)
			{
				ilGenerator.Emit(OpCodes.Ldloc, parametersVariable);
				ilGenerator.Emit(OpCodes.Ldc_I4, parameterIndex);
				// Argument 0 is this, so parameter i is argument i + 1; value types are boxed.
				// Example: for int Add(int a, string b) the array becomes { (object)a, b }.
				ilGenerator.Emit(OpCodes.Ldarg, parameterIndex + 1);

				var parameterType = methodParameters[parameterIndex].ParameterType;
				if (parameterType.IsByRef)
				{
					parameterType = parameterType.GetElementType();
					ilGenerator.Emit(OpCodes.Ldobj, parameterType);
				}

				if (parameterType.IsValueType)
				{
					ilGenerator.Emit(OpCodes.Box, parameterType);
				}

				ilGenerator.Emit(OpCodes.Stelem_Ref);
			}

			ilGenerator.Emit(OpCodes.Ldarg_0);
			ilGenerator.Emit(OpCodes.Ldfld, interceptorField);
			ilGenerator.Emit(OpCodes.Ldloc, methodInfoVariable);
			ilGenerator.Emit(OpCodes.Ldloc, parametersVariable);
			ilGenerator.Emit(OpCodes.Ldloc, invocationVariable);
			ilGenerator.Emit(OpCodes.Callvirt, _invokeMethodInfo);

			// ref and out parameters receive their values back from the argument array.
			for (var parameterIndex = 0; parameterIndex < methodParameters.Length; parameterIndex++)
			{
				var parameterType = methodParameters[parameterIndex].ParameterType;
				if (!parameterType.IsByRef)
				{
					continue;
				}

				var elementType = parameterType.GetElementType();
				ilGenerator.Emit(OpCodes.Ldarg, parameterIndex + 1);
				ilGenerator.Emit(OpCodes.Ldloc, parametersVariable);
				ilGenerator.Emit(OpCodes.Ldc_I4, parameterIndex);
				ilGenerator.Emit(OpCodes.Ldelem_Ref);
				ilGenerator.Emit(OpCodes.Unbox_Any, elementType);
				ilGenerator.Emit(OpCodes.Stobj, elementType);
			}

			// A void method drops the result; a value type is unboxed, so an int method needs a
			// boxed int back; reference results pass through without a cast.
			if (method.ReturnType == typeof(void))
			{
				ilGenerator.Emit(OpCodes.Pop);
			}
			else if (method.ReturnType.IsValueType)
			{
				ilGenerator.Emit(OpCodes.Unbox_Any, method.ReturnType);
			}

			ilGenerator.Emit(OpCodes.Ret);
		}
	}
}
