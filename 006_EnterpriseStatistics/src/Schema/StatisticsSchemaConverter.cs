/*
 * Turns component records and their types into uniform statistics data and schemas by reflecting
 * over properties marked with key, accumulator and indexed attributes. The type's
 * StatisticsComponentAttribute supplies the component name. Reflection runs once per type: the
 * built getter delegates and schemas are cached in two per-instance concurrent memoizers, and
 * later calls only run the cached delegates. Key and accumulator fields are sorted by property
 * name on both paths, so a record's field order matches its schema's.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

using Enterprise.Common;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Statistics.Core;

namespace Enterprise.Statistics.Schema
{
	public sealed class StatisticsSchemaConverter: IStatisticsSchemaConverter, IStatisticsComponentDataConverter
	{
		public StatisticsData ToUniformStatisticsData<TComponentData>(TComponentData data)
		{
			// The cache key is the static type argument, not the record's runtime type, so a
			// record passed as a base type is read through the base type's properties.
			return _statisticsDataGetters.GetValue(typeof(TComponentData), BuildStatisticsDataGetter<TComponentData>)(data);
		}

		public StatisticsSchema ToUniformStatisticsSchema(Type specificSchemaType)
		{
			return _statisticsSchemas.GetValue(specificSchemaType, BuildStatisticsSchema);
		}

		private static Func<object, StatisticsData> BuildStatisticsDataGetter<TComponentData>()
		{
			string statisticsComponentName = GetStatisticsComponentName(typeof(TComponentData));

			// Keys are split by property type into enum, string and Guid keys, each with its own
			// getter. A key of any other type is left out of both the data and the schema.
			Func<TComponentData, StatisticsDataField<int>[]> enumKeyFieldsGetter = GetFieldsGetter<TComponentData, int>(IsEnumKey);
			Func<TComponentData, StatisticsDataField<string>[]> stringKeyFieldsGetter = GetFieldsGetter<TComponentData, string>(IsStringKey);
			Func<TComponentData, StatisticsDataField<Guid>[]> guidKeyFieldsGetter = GetFieldsGetter<TComponentData, Guid>(IsGuidKey);
			Func<TComponentData, StatisticsDataField<long>[]> accumulatorFieldsGetter = GetFieldsGetter<TComponentData, long>(IsAccumulator);

			// The returned delegate takes object so that it fits the type-keyed cache, and it
			// casts back to the component type on each call.
			return data => new StatisticsData(statisticsComponentName, enumKeyFieldsGetter((TComponentData)data),
				stringKeyFieldsGetter((TComponentData)data), guidKeyFieldsGetter((TComponentData)data),
				accumulatorFieldsGetter((TComponentData)data));
		}

		private static Func<TComponentData, StatisticsDataField<TField>[]> GetFieldsGetter<TComponentData, TField>(Predicate<PropertyInfo> isMatched)
		{
			// Only public properties are seen. Sorting by name keeps the getter array and the name
			// sequence aligned index by index.
			PropertyInfo[] props = typeof(TComponentData).GetProperties().Where(info => isMatched(info)).OrderBy(info => info.Name).ToArray();
			IEnumerable<string> propertyNames = props.Select(info => info.Name);
			// Each public getter becomes a compiled typed delegate, so no reflection runs per record.
			// The compiled conversion reads an enum key as its int value, which Mono's
			// CreateDelegate does not bind.
			Func<TComponentData, TField>[] propertyGetters = props.Select(info => { var data = Expression.Parameter(typeof(TComponentData)); return Expression.Lambda<Func<TComponentData, TField>>(Expression.Convert(Expression.Property(data, info), typeof(TField)), data).Compile(); }).ToArray();
			return (TComponentData data) => propertyGetters.Select(getter => getter(data)).CheckedZip(propertyNames, (value, name) => new StatisticsDataField<TField>(name, value)).ToArray();
		}

		private static StatisticsSchema BuildStatisticsSchema(Type specificSchemaType)
		{
			string componentName = GetStatisticsComponentName(specificSchemaType);
			PropertyInfo[] propertyInfos = specificSchemaType.GetProperties();
			string[] enumKeys = GetFieldNames(propertyInfos, IsEnumKey);
			string[] stringKeys = GetFieldNames(propertyInfos, IsStringKey);
			string[] guidKeys = GetFieldNames(propertyInfos, IsGuidKey);
			string[] accumulators = GetFieldNames(propertyInfos, IsAccumulator);
			string[] indexedFieldsNames = GetIndexedFieldsNames(propertyInfos);

			return new StatisticsSchema(componentName, enumKeys, stringKeys, guidKeys, accumulators, indexedFieldsNames);
		}

		private static string[] GetFieldNames(IEnumerable<PropertyInfo> propertyInfos, Predicate<PropertyInfo> isMatch)
		{
			return propertyInfos.Where(info => isMatch(info)).OrderBy(info => info.Name).Select(info => info.Name).ToArray();
		}

		private static bool IsEnumKey(PropertyInfo propertyInfo)
		{
			return propertyInfo.IsDefined(typeof(KeyAttribute), false) && propertyInfo.PropertyType.IsEnum;
		}

		private static bool IsStringKey(PropertyInfo propertyInfo)
		{
			return propertyInfo.IsDefined(typeof(KeyAttribute), false) && propertyInfo.PropertyType == typeof(string);
		}

		private static bool IsGuidKey(PropertyInfo propertyInfo)
		{
			return propertyInfo.IsDefined(typeof(KeyAttribute), false) && propertyInfo.PropertyType == typeof(Guid);
		}

		private static bool IsAccumulator(PropertyInfo propertyInfo)
		{
			return propertyInfo.IsDefined(typeof(AccumulatorAttribute), false);
		}

		private static string GetStatisticsComponentName(Type specificSchemaType)
		{
			StatisticsComponentAttribute attribute = (StatisticsComponentAttribute)Attribute.GetCustomAttribute(specificSchemaType, typeof(StatisticsComponentAttribute));
			Guard.CheckNotNullContract(attribute, "StatisticsComponentAttribute is not defined for " + specificSchemaType.FullName);

			return attribute?.Name;
		}

		private static string[] GetIndexedFieldsNames(IEnumerable<PropertyInfo> propertyInfos)
		{
			// Unlike the key and accumulator names, indexed names keep the order GetProperties
			// returns and are not sorted.
			return propertyInfos.Where(info => info.IsDefined(typeof(IndexedFieldAttribute), false)).Select(info => info.Name).ToArray();
		}

		private readonly ConcurrentMemoizer<Type, Func<object, StatisticsData>> _statisticsDataGetters = new ConcurrentMemoizer<Type, Func<object, StatisticsData>>();
		private readonly ConcurrentMemoizer<Type, StatisticsSchema> _statisticsSchemas = new ConcurrentMemoizer<Type, StatisticsSchema>();
	}
}
