using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Xml.Schema;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.ClientServices;
using Welririx.Core.Configuration;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// The CDR PriorityCollectionBase is responsible for managing and updating collections of object. It's purpose is to contain the BaseData items that should not be in the same class as the methods (for organizational reasons)
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PriorityCollectionBase : ComponentCodeCollection, IPriorityCollectionBase
	{
		private PriorityBase.PriorityBaseData _priorityBaseData = new PriorityBase.PriorityBaseData();

		/// <summary>
		/// The default class constructor, which initializes the table name and key columns for the class. 
		/// </summary>
		public PriorityCollectionBase()
		{
			m_sTableName = "LICPRIORITY";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		/// <summary>
		/// The alternate class constructor, which initializes the SerializationInfo parameter from the column(s) key and info parameter.
		/// </summary>
		/// <param name="info">The SerializationInfo class, containing the data to de-serialize the object.</param>
		/// <param name="context">The StreamingContext class, containing the source and destination of the serialized stream associated with the object..</param>

		public PriorityCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "LICPRIORITY";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		/// <summary>
		/// A read-only property which retrieves the child component moniker. 
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				{
					return "Welririx.CDR.BusinessLicense.Priority";}
			}
		}


		/// <summary>
		/// Gets or sets the associated database column, <see cref="PriorityBase.PriorityBaseData.CODE"/>.
		/// </summary>
		public virtual string Code
		{
			get
			{
				return _priorityBaseData.CODE;
			}
			set
			{
				bool bNotify = false;
				bool bPropertyChanged = false;

				if (_priorityBaseData.CODE != value)
				{
					_priorityBaseData.SetDirty("CODE");
					bPropertyChanged = true;

					// This component is now invalid and no longer loaded from the database!
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_priorityBaseData.SetNull("CODE");
					_priorityBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_priorityBaseData.SetNotNull("CODE");
					_priorityBaseData.CODE = value;
				}

				if (bNotify)
				{
					// Propagate the "data is dirty" flag up the object hierarchy...
					NotifyParent();
				}

				if (bPropertyChanged)
				{
					// property changed can occur, set this parameter...
					InternalOnPropertyChanged("CODE", _priorityBaseData.CODE);
				}
			}
		}
		/// <summary>
		/// Gets the license of the component, a read-only property.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}
		/// <summary>
		/// Gets the underlying data store, which is represented by a value of type <see cref="IComponentData"/>.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get { return this._priorityBaseData; }
		}
		#pragma warning disable 3005
		/// <summary>
		/// The read-only property, which accesses the component data value, given a string identifier of the corresponding database column name. 
		/// </summary>
		/// <param name="name">The string identifier to retrieve a named column value from the database.</param>
		/// <returns>A value of type object that accesses the data store attribute given database column name.</returns>
		/// <seealso cref="IComponent.GetDataValue(string)"/>		
		public override object GetDataValue(string name)
		{
			object objValue = null;
			switch(name.ToUpper())
			{
				case("CODE"):
					objValue	= _priorityBaseData.CODE;
					break;
				default:
					objValue	= base.GetDataValue(name);
					break;
			}
			return objValue;
		}

		/// <summary>
		/// Gets the data structure needing to save changes of the component.
		/// </summary>
		/// <param name="oTable">The data structure needed to save changes.</param>
		/// <returns>This table returns the data structure needing to save changes.</returns>
		/// <seealso cref="IComponent.GetSchemaTable(out SchemaTable)"/>		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PriorityBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PriorityBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Assigns a given value to a specified database column.
		/// </summary>
		/// <param name="name">The string identifier of the column to assign the given value to.</param>
		/// <param name="value">The value to assign to the given column.</param>
		/// <returns>A result object containing an unsigned integer, which identifies the return result of the event.</returns>
		/// <seealso cref="IComponent.SetDataValue(string, object)" />		
		public override Result SetDataValue(string name, Object value)
		{
			Result oResult	= Result.Success;
			switch(name.ToUpper())
			{
				case("CODE"):
					if (value is string)
					{
						if ((string)value != _priorityBaseData.CODE)
						{
							_priorityBaseData.SetDirty("CODE");
							IsValid = false;
							// This component is now invalid and no longer loaded from the database!
							IsLoaded = false;
							_priorityBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _priorityBaseData.CODE);
						}

						if (IsEmptyValue(value))
						{
							_priorityBaseData.SetNull("CODE");
						}
						else
						{
							_priorityBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)), null);
					}
					break;
				default:
					oResult	= base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		/// <summary>
		/// Sets all default values for the component.
		/// </summary>
		/// <seealso cref="IComponent.SetDefaultValues()" />		
		public override void SetDefaultValues()
		{
			_priorityBaseData.ADDBY			= NullDefault.StringDefault;					// programmer tracking column
			_priorityBaseData.ADDDTTM		= NullDefault.DateTimeDefault;				// programmer tracking column
			_priorityBaseData.CODE			= NullDefault.StringDefault;					// Unique alternate key
			_priorityBaseData.DESCRIPT		= NullDefault.StringDefault;					// priority
			_priorityBaseData.EFFDATE		= NullDefault.DateTimeDefault;				// effective date
			_priorityBaseData.EXPDATE		= NullDefault.DateTimeDefault;				// expiration date
			_priorityBaseData.MODBY			= NullDefault.StringDefault;					// programmer tracking column
			_priorityBaseData.MODDTTM		= NullDefault.DateTimeDefault;				// programmer tracking column
			base.SetDefaultValues();
		}
	}
}
