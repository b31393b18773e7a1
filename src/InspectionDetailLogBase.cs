using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CDR.BusinessLicense;

namespace Welririx.CDR.BusinessLicense
{
    /*****************************************************************************
	 *
	 * Class generated for InspectionDetailLog
	 *
	 *****************************************************************************/
    [System.CodeDom.Compiler.GeneratedCodeAttribute( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
	public abstract class InspectionDetailLogBase: Welririx.Core.Business.Component, IInspectionDetailLogBase
    {
    
        private static object m_SchemaTableSync = new Object();
        protected static SchemaTable m_SchemaTable = null;

        private InspectionDetailLogBaseData _inspectionDetailLogBaseData = new InspectionDetailLogBaseData();
			    
		public InspectionDetailLogBase() :
			base()
		{
			m_sTableName = "LICINSPDETAILLOG"; 
			KeyColumns.Add( new DBRef( m_sTableName, "LICINSPDETAILLOGKEY" ) );
			ParentLinkages.Add( new DBParentLinkage( "APPROJINSPDTLKEY", "APLICINSPDTLKEY", "LICINSPDETAIL" ) );

			SetDefaultValues(); 

		}
		
		public InspectionDetailLogBase(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context
		): base( info, context )
		{
			m_sTableName = "LICINSPDETAILLOG"; 
			KeyColumns.Add( new DBRef( m_sTableName, "LICINSPDETAILLOGKEY" ) );
			ParentLinkages.Add( new DBParentLinkage( "APPROJINSPDTLKEY", "APLICINSPDTLKEY", "LICINSPDETAIL" ) );


			SetDefaultValues();

		}

		public virtual System.String DetailLastModifiedBy
		{
			get
			{
				if ( CanAutoLoad( "DTLMODBY" ) ) 
				{
					LoadByKey();
				}
			
				return _inspectionDetailLogBaseData.DTLMODBY;
			}
			set
			{
				if ( CanAutoLoad( "DTLMODBY" ) ) 
				{
					LoadByKey();
				}
				System.Boolean propChanged = false; 
				if ( _inspectionDetailLogBaseData.DTLMODBY != value) 
				{
					_inspectionDetailLogBaseData.SetDirty("DTLMODBY");
					propChanged = true; 
				}
			
				if ( IsEmptyValue( value ) )
				{
					_inspectionDetailLogBaseData.SetNull("DTLMODBY");
					_inspectionDetailLogBaseData.DTLMODBY = NullDefault.StringDefault; 
				}
				else
				{
					_inspectionDetailLogBaseData.SetNotNull("DTLMODBY");
					_inspectionDetailLogBaseData.DTLMODBY = value; 
				}
				if ( propChanged ) 
				{
					InternalOnPropertyChanged( "DTLMODBY", _inspectionDetailLogBaseData.DTLMODBY); 
				}
			}
		} 

		public virtual System.DateTime DetailLastModifiedDateTime
		{
			get
			{
				if ( CanAutoLoad( "DTLMODDTTM" ) ) 
				{
					LoadByKey();
				}
			
				return _inspectionDetailLogBaseData.DTLMODDTTM; 
			}
			set
			{
				if ( CanAutoLoad( "DTLMODDTTM" ) ) 
				{
					LoadByKey();
				}
				System.Boolean propChanged = false; 
				if ( _inspectionDetailLogBaseData.DTLMODDTTM != value) 
				{
					_inspectionDetailLogBaseData.SetDirty("DTLMODDTTM");
					propChanged = true; 
				}
			
				if ( IsEmptyValue( value ) )
				{
					_inspectionDetailLogBaseData.SetNull("DTLMODDTTM");
					_inspectionDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault; 
				}
				else
				{
					_inspectionDetailLogBaseData.SetNotNull("DTLMODDTTM");
					_inspectionDetailLogBaseData.DTLMODDTTM = value; 
				}
				if ( propChanged ) 
				{
					InternalOnPropertyChanged( "DTLMODDTTM", _inspectionDetailLogBaseData.DTLMODDTTM); 
				}
			}
		} 
		
		public virtual IInspectionDetail InspectionDetail
		{
		
			get
			{
				if ( CanAutoLoad( "APPROJINSPDTLKEY" ) ) 
				{
					LoadByKey();
				}
			
				Result oResult = null;
				IComponent child = null;
				
				if ( _inspectionDetailLogBaseData.APPROJINSPDTLKEY == NullDefault.IntDefault )
				{
					_inspectionDetailLogBaseData.APPROJINSPDTLKEY = 1;
					_inspectionDetailLogBaseData.SetNotNull("APPROJINSPDTLKEY");
				}
		
				oResult = GetChild( "Welririx.CDR.BusinessLicense.InspectionDetail", "InspectionDetail" ,  ref child, true );
				if ( oResult[0].Code == (long) ResultValueEnum.LSDReturnCode_StatementReturnedNoRows )
				{
					( (IInspectionDetailBase) (IInspectionDetail ) child).InspectionDetailKey = _inspectionDetailLogBaseData.APPROJINSPDTLKEY;
				}
				else if ( child != null )
				{
					_inspectionDetailLogBaseData.APPROJINSPDTLKEY = ( (IInspectionDetailBase) (IInspectionDetail ) child).InspectionDetailKey;
					InternalOnPropertyChanged( "APPROJINSPDTLKEY", _inspectionDetailLogBaseData.APPROJINSPDTLKEY);
				}
				return (IInspectionDetail) child; 
			}
			set
			{
				if ( CanAutoLoad( "APPROJINSPDTLKEY" ) ) 
				{
					LoadByKey();
				}
			
				Boolean propChanged = false;
				
				if ( ( value == null && _inspectionDetailLogBaseData.APPROJINSPDTLKEY != NullDefault.IntDefault )  ||			
				      ( value != null && _inspectionDetailLogBaseData.APPROJINSPDTLKEY != ((IInspectionDetailBase)value).InspectionDetailKey ) )
				{
					_inspectionDetailLogBaseData.SetDirty("APPROJINSPDTLKEY");
					propChanged = true;
				}

				if (value == null || ( (IInspectionDetailBase) value).InspectionDetailKey == 0 )
				{
					RemoveChild( "Welririx.CDR.BusinessLicense.InspectionDetail", "InspectionDetail" );
					_inspectionDetailLogBaseData.APPROJINSPDTLKEY = 1;
				}
				else
				{
					SetChild( "Welririx.CDR.BusinessLicense.InspectionDetail", "InspectionDetail" ,  value );
					_inspectionDetailLogBaseData.APPROJINSPDTLKEY = ( (IInspectionDetailBase) value).InspectionDetailKey;
				}
				_inspectionDetailLogBaseData.SetNotNull("APPROJINSPDTLKEY");
				
				if ( propChanged ) 
				{
					InternalOnPropertyChanged( "APPROJINSPDTLKEY", _inspectionDetailLogBaseData.APPROJINSPDTLKEY); 
				}
			}
		}

		public virtual System.Int32 InspectionDetailLogKey
		{
			get
			{
		
				return _inspectionDetailLogBaseData.LICINSPDETAILLOGKEY; 
			}
			set
			{
				System.Boolean propChanged = false;
				System.Boolean keyChanged = false;
				
				if ( _inspectionDetailLogBaseData.LICINSPDETAILLOGKEY != value )
				{
					_inspectionDetailLogBaseData.SetDirty("LICINSPDETAILLOGKEY");
					keyChanged = true;	
					this.IsValid = false;
					this.IsLoaded = false ; 
					propChanged = true;
				}
			
				if ( IsEmptyValue( value ) )
				{
					_inspectionDetailLogBaseData.SetNull("LICINSPDETAILLOGKEY");
					_inspectionDetailLogBaseData.LICINSPDETAILLOGKEY = NullDefault.IntDefault; 
				}
				else
				{
					_inspectionDetailLogBaseData.SetNotNull("LICINSPDETAILLOGKEY");
					_inspectionDetailLogBaseData.LICINSPDETAILLOGKEY = value; 
				}
				if ( propChanged ) 
				{
					NotifyParent();
				}
				if ( keyChanged ) 
				{
					InternalOnPropertyChanged( "LICINSPDETAILLOGKEY", _inspectionDetailLogBaseData.LICINSPDETAILLOGKEY); 
				}
			}
		} 

		public override String SystemLicense
		{
			get { return "CDR Licensing"; }
		}
		
		[ Welririx.Core.Attributes.ClientVisibility( Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Assembly ) ]
		public override IComponentData UnderlyingDataStore
		{
			get { return _inspectionDetailLogBaseData; }
		}
				
      
		#region Misc. Methods
		// Checks that all the Required To Create columns are loaded. 
		
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result temp = Result.Success;

			
			oResult = base.CheckAllRequired();
					if ( IsNull("LICINSPDETAILLOGKEY") && ComponentStatus != ComponentProcessStatus.Delete )
			{
				oResult = oResult.Add(new Result( (long) ResultValueEnum.InspectionDetailLog_ErrorMsgs_InspectionDetailLogKeyRequired, ResultSeverity.Error, 
					LoadLocalString( "Component_ErrorRequired", new String [] {"InspectionDetailLogKey", "InspectionDetailLog" })) );
			}
			
			return oResult;
		}
		
		// Checks that the database contains all the non-null child components of this object.  
		
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result childResult = Result.Success ;

			
			oResult = base.CheckChildrenInDatabase();

			if ( InspectionDetail != null )
			{
				childResult = ((IComponent) InspectionDetail).CheckInDatabase();
				if ( !childResult.IsSuccess )
				{
					oResult = oResult.Add(new Result( (long) ResultValueEnum.InspectionDetailLog_ErrorMsgs_InvalidInspectionDetail, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", new String [] {"InspectionDetail" }) ) );
					oResult = oResult.Add( childResult );
				}
				else if (IsDirty("APPROJINSPDTLKEY") && ! ( ( IComponent ) InspectionDetail ).IsEffective && ( (IReadOnlyComponent) InspectionDetail ).IsLoaded)
				{
					oResult = oResult.Add( new Result((long)ResultValueEnum.BusinessComponent_PropertyNotEffectiveError, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", new String[] { "InspectionDetail" })));
				}
				else
				{
					//Hook up parent for new child.
					InspectionDetail = InspectionDetail;
				}
			}

			return oResult; 
		}
		
		
		#endregion



		#region Public Methods
		
		public override object GetDataValue( string name )
		{
			object result = null;
					switch( name.ToUpper() )
			{
				case "ADDBY":
					if ( CanAutoLoad( name ) ) 
					{
						LoadByKey();
					}
			
					result =_inspectionDetailLogBaseData.ADDBY;
					break;
		
				case "ADDDTTM":
					if ( CanAutoLoad( name ) ) 
					{
						LoadByKey();
					}
			
					result =_inspectionDetailLogBaseData.ADDDTTM;
					break;
		
				case "APPROJINSPDTLKEY":
					if ( CanAutoLoad( name ) ) 
					{
						LoadByKey();
					}
			
					result =_inspectionDetailLogBaseData.APPROJINSPDTLKEY;
					break;
		
				case "DTLMODBY":
					if ( CanAutoLoad( name ) ) 
					{
						LoadByKey();
					}
			
					result =_inspectionDetailLogBaseData.DTLMODBY;
					break;
		
				case "DTLMODDTTM":
					if ( CanAutoLoad( name ) ) 
					{
						LoadByKey();
					}
			
					result =_inspectionDetailLogBaseData.DTLMODDTTM;
					break;
		
				case "LICINSPDETAILLOGKEY":
					result =_inspectionDetailLogBaseData.LICINSPDETAILLOGKEY;
					break;
		
				case "MODBY":
					if ( CanAutoLoad( name ) ) 
					{
						LoadByKey();
					}
			
					result =_inspectionDetailLogBaseData.MODBY;
					break;
		
				case "MODDTTM":
					if ( CanAutoLoad( name ) ) 
					{
						LoadByKey();
					}
			
					result =_inspectionDetailLogBaseData.MODDTTM;
					break;
		
				default:
					 result = base.GetDataValue( name );
					 break;
			}
			return result; 
		}

		static public Result GetFKRelationships(
			ref RelationPool oFKRelationships
		) 
		{
			Result oResult = Result.Success;		
			if ( !oFKRelationships.ContainsKey( "FK_LICINSPDETAILLOG_DTLKEY1" ) )
			{
				CRelation fkr1 = new CRelation();
				fkr1.Name = "FK_LICINSPDETAILLOG_DTLKEY";
				fkr1.FromProdFamAndTable = "CDR.BusinessLicense.LICINSPDETAILLOG";
				fkr1.FromKey = "APPROJINSPDTLKEY";
				fkr1.ToProdFamAndTable = "CDR.BusinessLicense.LICINSPDETAIL";
				fkr1.ToKey = "APLICINSPDTLKEY";
				fkr1.CommonID = "FK_LICINSPDETAILLOG_DTLKEY";
				oFKRelationships.Add ( "FK_LICINSPDETAILLOG_DTLKEY1", fkr1 );	
			}
			return oResult;
		}
		
		static public  Result GetSchemaTable(
			out SchemaTable oTable
		)
		{
			Result oResult = Result.Success;
			
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "LICINSPDETAILLOG";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "InspectionDetailLog";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.BusinessLicense.InspectionDetailLog";
						oTable.TableType = TableType.Table;
				
						SchemaColumn oSchemaColumn;
				
						// Schema Column ADDBY ;
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "ADDBY";
						oSchemaColumn.CommonID = "AddedBy";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = (short)30;
						oSchemaColumn.UseSearchOrder = (short)0;
						oSchemaColumn.ShowSearchOrder = (short)0;
						oSchemaColumn.DefaultValue = @"";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oSchemaColumn);
						
						// Schema Column ADDDTTM ;
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "ADDDTTM";
						oSchemaColumn.CommonID = "AddedDateTime";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = (short)0;
						oSchemaColumn.UseSearchOrder = (short)0;
						oSchemaColumn.ShowSearchOrder = (short)0;
						oSchemaColumn.DefaultValue = @"GETDATE()";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oSchemaColumn);
						
						// Schema Column DTLMODBY The LM (Last Modified) user ID entered by the user for this object;
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "DTLMODBY";
						oSchemaColumn.CommonID = "DetailLastModifiedBy";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = (short)30;
						oSchemaColumn.UseSearchOrder = (short)0;
						oSchemaColumn.ShowSearchOrder = (short)0;
						oSchemaColumn.DefaultValue = @"";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("DTLMODBY", oSchemaColumn);
						
						// Schema Column DTLMODDTTM The last date and time an entry was modified.;
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "DTLMODDTTM";
						oSchemaColumn.CommonID = "DetailLastModifiedDateTime";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = (short)0;
						oSchemaColumn.UseSearchOrder = (short)0;
						oSchemaColumn.ShowSearchOrder = (short)0;
						oSchemaColumn.DefaultValue = @"";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("DTLMODDTTM", oSchemaColumn);
						
						// Schema Column APPROJINSPDTLKEY ;
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "APPROJINSPDTLKEY";
						oSchemaColumn.CommonID = "InspectionDetail";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = (short)0;
						oSchemaColumn.UseSearchOrder = (short)0;
						oSchemaColumn.ShowSearchOrder = (short)0;
						oSchemaColumn.DefaultValue = @"1";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "CDR.BusinessLicense.LICINSPDETAIL";
						oSchemaColumn.FKeyAsCommonID = "CDR.BusinessLicense.InspectionDetail";
						oSchemaColumn.FKeyColName = "APLICINSPDTLKEY";
						oTable.Columns.Add("APPROJINSPDTLKEY", oSchemaColumn);
						
						// Schema Column LICINSPDETAILLOGKEY ;
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "LICINSPDETAILLOGKEY";
						oSchemaColumn.CommonID = "InspectionDetailLogKey";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = (short)0;
						oSchemaColumn.UseSearchOrder = (short)0;
						oSchemaColumn.ShowSearchOrder = (short)0;
						oSchemaColumn.DefaultValue = @"";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.Key = "PRIMARY";
						oSchemaColumn.RefTable = "ZEQ_LICINSPDETAILLOG";
						oTable.PrimaryKeyColl.Add("LICINSPDETAILLOGKEY");
						oTable.Columns.Add("LICINSPDETAILLOGKEY", oSchemaColumn);
						
						// Schema Column MODBY The last user ID entered by the user who modified this object;
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "MODBY";
						oSchemaColumn.CommonID = "LastModifiedBy";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = (short)30;
						oSchemaColumn.UseSearchOrder = (short)0;
						oSchemaColumn.ShowSearchOrder = (short)0;
						oSchemaColumn.DefaultValue = @"";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oSchemaColumn);
						
						// Schema Column MODDTTM The last date and time an entry was modified.;
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "MODDTTM";
						oSchemaColumn.CommonID = "LastModifiedDateTime";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = (short)0;
						oSchemaColumn.UseSearchOrder = (short)0;
						oSchemaColumn.ShowSearchOrder = (short)0;
						oSchemaColumn.DefaultValue = @"";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oSchemaColumn);
						
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		
		public static string GetTableNameOfChildCollection( string sFKCommonID )
		{
			string result = null;
			return result;
		}
		
		protected override Result GetTheSchemaTable(
			out SchemaTable oTable
		)
		{
			Result		oResult			= Result.Success;

			oTable = null ;
			oResult = GetSchemaTable( out oTable ) ;
			if ( oResult.IsSuccess )
			{
				oResult = AppendParentClassColumnsToSchema( ref oTable );
			}
			return oResult;	
		}
		
		public override Result SetDataValue( string name, object value )
		{
			Result result = Result.Success ;
			string upperName = name.ToUpper();
			switch ( upperName )
			{ 
				case "ADDBY":
					if ( CanAutoLoad( name ) ) 
					{
						LoadByKey();
					}
			
					if ( value is System.String )
					{
						if ( (System.String)	value != 	_inspectionDetailLogBaseData.ADDBY )
						{
							_inspectionDetailLogBaseData.SetDirty("ADDBY");
							_inspectionDetailLogBaseData.ADDBY = (System.String) value;
							InternalOnPropertyChanged("ADDBY", _inspectionDetailLogBaseData.ADDBY );
						}
						if ( IsEmptyValue( value ) )
						{
							_inspectionDetailLogBaseData.SetNull("ADDBY");
						}
						else
						{
							_inspectionDetailLogBaseData.SetNotNull("ADDBY");
						}
			
					}
					else
					{
						result = new Result( (long)ResultValueEnum.LSDReturnCode_DataTypeMismatch,
							ResultSeverity.Critical,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String" , Convert.ToString(value)}) );
					}
					break;	

				case "ADDDTTM":
					if ( CanAutoLoad( name ) ) 
					{
						LoadByKey();
					}
			
					if ( value is System.DateTime )
					{
						if ( (System.DateTime)	value != 	_inspectionDetailLogBaseData.ADDDTTM )
						{
							_inspectionDetailLogBaseData.SetDirty("ADDDTTM");
							_inspectionDetailLogBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _inspectionDetailLogBaseData.ADDDTTM );
						}
						if ( IsEmptyValue( value ) )
						{
							_inspectionDetailLogBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_inspectionDetailLogBaseData.SetNotNull("ADDDTTM");
						}
			
					}
					else
					{
						result = new Result( (long)ResultValueEnum.LSDReturnCode_DataTypeMismatch,
							ResultSeverity.Critical,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime" , Convert.ToString(value)}) );
					}
					break;	

				case "APPROJINSPDTLKEY":
					if ( CanAutoLoad( name ) ) 
					{
						LoadByKey();
					}
			
					if ( value is System.Int32 )
					{
						if ( (System.Int32)	value != 	_inspectionDetailLogBaseData.APPROJINSPDTLKEY )
						{
							_inspectionDetailLogBaseData.SetDirty("APPROJINSPDTLKEY");
							_inspectionDetailLogBaseData.APPROJINSPDTLKEY = (System.Int32) value;
							InternalOnPropertyChanged("APPROJINSPDTLKEY", _inspectionDetailLogBaseData.APPROJINSPDTLKEY );
						}
						if ( IsEmptyValue( value ) )
						{
							_inspectionDetailLogBaseData.SetNull("APPROJINSPDTLKEY");
						}
						else
						{
							_inspectionDetailLogBaseData.SetNotNull("APPROJINSPDTLKEY");
						}
			
					}
					else
					{
						result = new Result( (long)ResultValueEnum.LSDReturnCode_DataTypeMismatch,
							ResultSeverity.Critical,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32" , Convert.ToString(value)}) );
					}
					break;	

				case "DTLMODBY":
					if ( CanAutoLoad( name ) ) 
					{
						LoadByKey();
					}
			
					if ( value is System.String )
					{
						if ( (System.String)	value != 	_inspectionDetailLogBaseData.DTLMODBY )
						{
							_inspectionDetailLogBaseData.SetDirty("DTLMODBY");
							_inspectionDetailLogBaseData.DTLMODBY = (System.String) value;
							InternalOnPropertyChanged("DTLMODBY", _inspectionDetailLogBaseData.DTLMODBY );
						}
						if ( IsEmptyValue( value ) )
						{
							_inspectionDetailLogBaseData.SetNull("DTLMODBY");
						}
						else
						{
							_inspectionDetailLogBaseData.SetNotNull("DTLMODBY");
						}
			
					}
					else
					{
						result = new Result( (long)ResultValueEnum.LSDReturnCode_DataTypeMismatch,
							ResultSeverity.Critical,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String" , Convert.ToString(value)}) );
					}
					break;	

				case "DTLMODDTTM":
					if ( CanAutoLoad( name ) ) 
					{
						LoadByKey();
					}
			
					if ( value is System.DateTime )
					{
						if ( (System.DateTime)	value != 	_inspectionDetailLogBaseData.DTLMODDTTM )
						{
							_inspectionDetailLogBaseData.SetDirty("DTLMODDTTM");
							_inspectionDetailLogBaseData.DTLMODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("DTLMODDTTM", _inspectionDetailLogBaseData.DTLMODDTTM );
						}
						if ( IsEmptyValue( value ) )
						{
							_inspectionDetailLogBaseData.SetNull("DTLMODDTTM");
						}
						else
						{
							_inspectionDetailLogBaseData.SetNotNull("DTLMODDTTM");
						}
			
					}
					else
					{
						result = new Result( (long)ResultValueEnum.LSDReturnCode_DataTypeMismatch,
							ResultSeverity.Critical,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime" , Convert.ToString(value)}) );
					}
					break;	

				case "LICINSPDETAILLOGKEY":
					if ( value is System.Int32 )
					{
						if ( (System.Int32)	value != 	_inspectionDetailLogBaseData.LICINSPDETAILLOGKEY )
						{
							_inspectionDetailLogBaseData.SetDirty("LICINSPDETAILLOGKEY");
							this.IsValid = false; 
							this.IsLoaded = false; 

							_inspectionDetailLogBaseData.LICINSPDETAILLOGKEY = (System.Int32) value;
							NotifyParent();
							InternalOnPropertyChanged( "LICINSPDETAILLOGKEY", _inspectionDetailLogBaseData.LICINSPDETAILLOGKEY );
						}
						if ( IsEmptyValue( value ) )
						{
							_inspectionDetailLogBaseData.SetNull("LICINSPDETAILLOGKEY");
						}
						else
						{
							_inspectionDetailLogBaseData.SetNotNull("LICINSPDETAILLOGKEY");
						}
			
					}
					else
					{
						result = new Result( (long)ResultValueEnum.LSDReturnCode_DataTypeMismatch,
							ResultSeverity.Critical,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32" , Convert.ToString(value)}) );
					}
					break;	

				case "MODBY":
					if ( CanAutoLoad( name ) ) 
					{
						LoadByKey();
					}
			
					if ( value is System.String )
					{
						if ( (System.String)	value != 	_inspectionDetailLogBaseData.MODBY )
						{
							_inspectionDetailLogBaseData.SetDirty("MODBY");
							_inspectionDetailLogBaseData.MODBY = (System.String) value;
							InternalOnPropertyChanged("MODBY", _inspectionDetailLogBaseData.MODBY );
						}
						if ( IsEmptyValue( value ) )
						{
							_inspectionDetailLogBaseData.SetNull("MODBY");
						}
						else
						{
							_inspectionDetailLogBaseData.SetNotNull("MODBY");
						}
			
					}
					else
					{
						result = new Result( (long)ResultValueEnum.LSDReturnCode_DataTypeMismatch,
							ResultSeverity.Critical,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String" , Convert.ToString(value)}) );
					}
					break;	

				case "MODDTTM":
					if ( CanAutoLoad( name ) ) 
					{
						LoadByKey();
					}
			
					if ( value is System.DateTime )
					{
						if ( (System.DateTime)	value != 	_inspectionDetailLogBaseData.MODDTTM )
						{
							_inspectionDetailLogBaseData.SetDirty("MODDTTM");
							_inspectionDetailLogBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _inspectionDetailLogBaseData.MODDTTM );
						}
						if ( IsEmptyValue( value ) )
						{
							_inspectionDetailLogBaseData.SetNull("MODDTTM");
						}
						else
						{
							_inspectionDetailLogBaseData.SetNotNull("MODDTTM");
						}
			
					}
					else
					{
						result = new Result( (long)ResultValueEnum.LSDReturnCode_DataTypeMismatch,
							ResultSeverity.Critical,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime" , Convert.ToString(value)}) );
					}
					break;	

				default:
					result = base.SetDataValue( name, value );
			break;
			}
			return result;
		}

		/// <summary>
		/// Sets the local data area fields with their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_inspectionDetailLogBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailLogBaseData.APPROJINSPDTLKEY = NullDefault.IntDefault;
			_inspectionDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
			_inspectionDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailLogBaseData.LICINSPDETAILLOGKEY = NullDefault.IntDefault;
			_inspectionDetailLogBaseData.MODBY = NullDefault.StringDefault;
			_inspectionDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
		    base.SetDefaultValues();
		}

			
		#endregion



		#region Embedded classes

		[ System.CodeDom.Compiler.GeneratedCodeAttribute( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
		public class InspectionDetailLogBaseData: ComponentData<InspectionDetailLogBase.InspectionDetailLogBaseData>
		{
			public InspectionDetailLogBaseData(): base(8)
			{
			}
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.Int32 APPROJINSPDTLKEY;
			public System.String DTLMODBY;
			public System.DateTime DTLMODDTTM;
			public System.Int32 LICINSPDETAILLOGKEY;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			
			public override int GetColumnIndex( string name )
			{
				int result = -1;
				switch ( name.ToUpper() )
				{
					case "ADDBY":
						result = 0;
						break;
							
					case "ADDDTTM":
						result = 1;
						break;
							
					case "APPROJINSPDTLKEY":
						result = 2;
						break;
							
					case "DTLMODBY":
						result = 3;
						break;
							
					case "DTLMODDTTM":
						result = 4;
						break;
							
					case "LICINSPDETAILLOGKEY":
						result = 5;
						break;
							
					case "MODBY":
						result = 6;
						break;
							
					case "MODDTTM":
						result = 7;
						break;
				}
				return result ;
			}
			protected override void Copy( InspectionDetailLogBaseData from, InspectionDetailLogBaseData to )
			{
				to.ADDBY  = from.ADDBY ;
				to.ADDDTTM  = from.ADDDTTM ;
				to.APPROJINSPDTLKEY  = from.APPROJINSPDTLKEY ;
				to.DTLMODBY  = from.DTLMODBY ;
				to.DTLMODDTTM  = from.DTLMODDTTM ;
				to.LICINSPDETAILLOGKEY  = from.LICINSPDETAILLOGKEY ;
				to.MODBY  = from.MODBY ;
				to.MODDTTM  = from.MODDTTM ;
			}
		}
		#endregion
	 }
}
