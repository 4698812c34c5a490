/*
 * Attributes that tag fields for CSV mapping, optionally with a column name; the key variant
 * inherits the same name handling.
 */
using System;

[AttributeUsage(AttributeTargets.Field, Inherited = true)]
public class CSVFieldAttribute : Attribute
{
	public CSVFieldAttribute() { }

	public CSVFieldAttribute(string fieldName)
	{
		FieldName = fieldName;
	}

	public string FieldName { get; set; }

	/// <summary>
	/// False when FieldName is null or empty, as after the parameterless constructor.
	/// </summary>
	public bool OverrideFieldName
	{
		get
		{
			return !string.IsNullOrEmpty(FieldName);
		}
	}
}

[AttributeUsage(AttributeTargets.Field, Inherited = true)]
public class CSVKeyFieldAttribute : CSVFieldAttribute
{
	public CSVKeyFieldAttribute() { }

	public CSVKeyFieldAttribute(string fieldName) : base(fieldName) { }
}
