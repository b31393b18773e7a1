using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Constraint Class
	/// </summary>
	[Serializable]
	public class Constraint : ConstraintBase, IConstraint
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public Constraint()
			: base()
		{
		}

		/// <summary>
		/// Constructor taking .NET serialization parameters
		/// </summary>
		public Constraint(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		/// <summary>
		/// Add a new Constraint
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;

			#region User Code Starts Here - Do Not Remove Comment (preAdd)

			#endregion User Code Ends Here  -  Do Not Remove Comment

			result = this.BeginTransaction("A_1066_7440");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						#region User Code Starts Here - Do Not Remove Comment (preAddCommit)

						#endregion User Code Ends Here  -  Do Not Remove Comment

						result = this.CommitTransaction("A_1066_7440");
					}
					else
					{
						result += this.RollBackTransaction("A_1066_7440");
					}
				}
				catch (Exception exception)
				{
					result += this.RollBackTransaction("A_1066_7440");

					result += new Result(2031, ResultSeverity.Error, exception);

					return result;
				}
			}		
	
			return result;
		}


		/// <summary>
		/// Update an existing Constraint
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;

			#region User Code Starts Here - Do Not Remove Comment (preUpdate)

			#endregion User Code Ends Here  -  Do Not Remove Comment

			result = this.BeginTransaction("U_1066_7440");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						#region User Code Starts Here - Do Not Remove Comment (preUpdateCommit)

						#endregion User Code Ends Here  -  Do Not Remove Comment

						result = this.CommitTransaction("U_1066_7440");
					}
					else
					{
						result += this.RollBackTransaction("U_1066_7440");
					}
				}
				catch (Exception exception)
				{
					result += this.RollBackTransaction("U_1066_7440");

					result += new Result(2032, ResultSeverity.Error, exception);

					return result;
				}
			}		
	
			return result;
		}


		/// <summary>
		/// Delete an existing Constraint
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;

			#region User Code Starts Here - Do Not Remove Comment (preDelete)

			#endregion User Code Ends Here  -  Do Not Remove Comment

			result = this.BeginTransaction("D_1066_7440");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						#region User Code Starts Here - Do Not Remove Comment (preDeleteCommit)

						#endregion User Code Ends Here  -  Do Not Remove Comment

						result = this.CommitTransaction("D_1066_7440");
					}
					else
					{
						result += this.RollBackTransaction("D_1066_7440");
					}
				}
				catch (Exception exception)
				{
					result += this.RollBackTransaction("D_1066_7440");

					result += new Result(2033, ResultSeverity.Error, exception);

					return result;
				}
			}		
	
			return result;
		}	

	}
	/// <summary>
	/// ConstraintCollectionBase Class
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ConstraintCollectionBase : Welririx.Core.Business.ComponentCollection, IConstraintCollectionBase
	{
	
		// Privates
		private ConstraintBase.ConstraintBaseData _constraintBaseData = new ConstraintBase.ConstraintBaseData();

		/// <summary>
		/// Default Constructor
		/// </summary>
		public ConstraintCollectionBase()
			: base()
		{
		
			m_sTableName = "LICCONSTRAINT";
			KeyColumns.Add(new DBRef(m_sTableName, "LICCONSTRAINTKEY"));
			ParentLinkages.Add(new DBParentLinkage("LICTYPEKEY", "APLICDEFNKEY", "LICTYPE"));
			ParentLinkages.Add(new DBParentLinkage("MILESTONE", "APLICPROCESSSTATEKEY", "LICPROCESSSTATE"));

			SetDefaultValues();
		}

		/// <summary>
		/// Constructor taking .NET serialization parameters
		/// </summary>
		public ConstraintCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		
			m_sTableName = "LICCONSTRAINT";
			KeyColumns.Add(new DBRef(m_sTableName, "LICCONSTRAINTKEY"));
			ParentLinkages.Add(new DBParentLinkage("LICTYPEKEY", "APLICDEFNKEY", "LICTYPE"));
			ParentLinkages.Add(new DBParentLinkage("MILESTONE", "APLICPROCESSSTATEKEY", "LICPROCESSSTATE"));

			SetDefaultValues();
		}

		/// <summary>
		/// Child Moniker.
		/// </summary>
		protected override string ChildMoniker
		{ 
			get { return "Welririx.CDR.BusinessLicense.Constraint";}
		}
		
		/// <summary>
		/// ConstraintKey
		/// </summary>
		public virtual Int32 ConstraintKey
		{
			get { return _constraintBaseData.LICCONSTRAINTKEY; }
			set
			{
				bool _notifyParent = false, _IsKey = false;
				
				if (_constraintBaseData.LICCONSTRAINTKEY != value)
				{
					_constraintBaseData.SetDirty("LICCONSTRAINTKEY");
					
					_IsKey = true;
					//Changing the key fields invalidates any document other then the root. Set IsValid to false for such
					//components also. There may be state changes in these components and we can't use the SetState calls
					//as the key chang hasn't been saved.
					//Exceptions - User key objects (not generated ones) to relate to constraints.
					IsValid = false;
					IsLoaded = false;
					_notifyParent = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_constraintBaseData.SetNull("LICCONSTRAINTKEY");
					_constraintBaseData.LICCONSTRAINTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_constraintBaseData.SetNotNull("LICCONSTRAINTKEY");
					_constraintBaseData.LICCONSTRAINTKEY = value;
				}

				if(_notifyParent) NotifyParent();
				if( _IsKey ) InternalOnPropertyChanged( "LICCONSTRAINTKEY", _constraintBaseData.LICCONSTRAINTKEY);
			}
		}
		
		/// <summary>
		/// LicenseTypeKey
		/// </summary>
		public virtual Int32 LicenseTypeKey
		{
			get { if (CanAutoLoad("LICTYPEKEY")) LoadByKey(); return _constraintBaseData.LICTYPEKEY; }
			set
			{
				if (CanAutoLoad("LICTYPEKEY")) LoadByKey(); 

				bool _IsKey = false;
				
				if (_constraintBaseData.LICTYPEKEY != value)
				{
					_constraintBaseData.SetDirty("LICTYPEKEY");
					_IsKey = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_constraintBaseData.SetNull("LICTYPEKEY");
					_constraintBaseData.LICTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_constraintBaseData.SetNotNull("LICTYPEKEY");
					_constraintBaseData.LICTYPEKEY = value;
				}

				if( _IsKey)	InternalOnPropertyChanged( "LICTYPEKEY", _constraintBaseData.LICTYPEKEY);
			}
		}
		
		/// <summary>
		/// Milestone
		/// </summary>
		public virtual Int32 Milestone
		{
			get { if (CanAutoLoad("MILESTONE")) LoadByKey(); return _constraintBaseData.MILESTONE; }
			set
			{
				if (CanAutoLoad("MILESTONE")) LoadByKey(); 

				bool _IsKey = false;
				
				if (_constraintBaseData.MILESTONE != value)
				{
					_constraintBaseData.SetDirty("MILESTONE");
					_IsKey = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_constraintBaseData.SetNull("MILESTONE");
					_constraintBaseData.MILESTONE = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_constraintBaseData.SetNotNull("MILESTONE");
					_constraintBaseData.MILESTONE = value;
				}

				if( _IsKey)	InternalOnPropertyChanged( "MILESTONE", _constraintBaseData.MILESTONE);
			}
		}
		
		///<summary>
		/// SystemLicense of CDR
		///</summary>
		public override string SystemLicense 
		{ 
			get { return "CDR Licensing";}
		}

		/// <summary>
		/// UnderlyingDataStore for ConstraintBase 
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.IPSBusiness)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _constraintBaseData; }
		}

		/// <summary>
		/// Returns a property of the component
		/// </summary>
		/// <param name="name">The name of the property</param>
		public override object GetDataValue(string name)
		{
			object _vt = null;

			switch(name.ToUpper())
			{
				case "LICCONSTRAINTKEY": _vt = _constraintBaseData.LICCONSTRAINTKEY; break;
				case "LICTYPEKEY": if (CanAutoLoad(name)) LoadByKey(); _vt = _constraintBaseData.LICTYPEKEY; break;
				case "MILESTONE": if (CanAutoLoad(name)) LoadByKey(); _vt = _constraintBaseData.MILESTONE; break;
				default: 
					_vt = base.GetDataValue(name); break;
			}

			return _vt;
		}
	
		/// <summary>
		/// Publicly available access to GetTheSchemaTable.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ConstraintBase.GetSchemaTable(out oTable);
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ConstraintBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Check the rule and call the property set based on the property name
		/// </summary>
		/// <param name="name">The name of the property</param>
		/// <param name="value">The value of the property</param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{

				case "LICCONSTRAINTKEY": 
					bool _IsKey = false;
					if (value is Int32)
					{
						if( (int)value != _constraintBaseData.LICCONSTRAINTKEY)
						{
							_constraintBaseData.SetDirty("LICCONSTRAINTKEY");
							_IsKey = true;
							//Changing the key fields invalidates any document other then the root. Set IsValid to false for such
							//components also. There may be state changes in these components and we can't use the SetState calls
							//as the key chang hasn't been saved.
							//Exceptions - User key objects (not generated ones) to relate to constraints.
							IsValid = false;
							this.IsLoaded = false;
	
							_constraintBaseData.LICCONSTRAINTKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("LICCONSTRAINTKEY",_constraintBaseData.LICCONSTRAINTKEY);
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_constraintBaseData.SetNull("LICCONSTRAINTKEY");
						else
							_constraintBaseData.SetNotNull("LICCONSTRAINTKEY");

					}
					else
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

					break;

				case "LICTYPEKEY": if (CanAutoLoad(name)) LoadByKey(); 
					if (value is Int32)
					{
						if( (int)value != _constraintBaseData.LICTYPEKEY)
						{
							_constraintBaseData.SetDirty("LICTYPEKEY");
							
	
							_constraintBaseData.LICTYPEKEY = (Int32)value;
	
							InternalOnPropertyChanged("LICTYPEKEY",_constraintBaseData.LICTYPEKEY);
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_constraintBaseData.SetNull("LICTYPEKEY");
						else
							_constraintBaseData.SetNotNull("LICTYPEKEY");

					}
					else
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

					break;

				case "MILESTONE": if (CanAutoLoad(name)) LoadByKey(); 
					if (value is Int32)
					{
						if( (int)value != _constraintBaseData.MILESTONE)
						{
							_constraintBaseData.SetDirty("MILESTONE");
							
	
							_constraintBaseData.MILESTONE = (Int32)value;
	
							InternalOnPropertyChanged("MILESTONE",_constraintBaseData.MILESTONE);
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_constraintBaseData.SetNull("MILESTONE");
						else
							_constraintBaseData.SetNotNull("MILESTONE");

					}
					else
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

					break;
		
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			
			return result;
		}
		/// <summary>
		/// Set the default values for the class properties
		/// </summary>
		public override void SetDefaultValues()
		{		
			_constraintBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_constraintBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_constraintBaseData.CONSTRAINTCONTROLTYPE = Welririx.Core.Business.NullDefault.IntDefault;
			_constraintBaseData.CONSTRAINTNAME = Welririx.Core.Business.NullDefault.StringDefault;
			_constraintBaseData.LICCONSTRAINTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_constraintBaseData.LICTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_constraintBaseData.MILESTONE = Welririx.Core.Business.NullDefault.IntDefault;
			_constraintBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_constraintBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_constraintBaseData.SETTING = 1;
			base.SetDefaultValues();
		}
	}
	/// <summary>
	/// Component Collection View.
	/// </summary>
	[SerializableAttribute()]
	public class ConstraintCollection : ConstraintCollectionBase, IConstraintCollection
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ConstraintCollection()
			: base()
		{
		}

		/// <summary>
		/// Constructor taking .NET serialization parameters
		/// </summary>
		public ConstraintCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}	
	}
}
