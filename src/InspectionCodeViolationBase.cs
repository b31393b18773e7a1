using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Business;
using Welririx.Core.Logics;
namespace Welririx.CDR.BusinessLicense {
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionCodeViolationBase : Component, IInspectionCodeViolationBase {
		private static object m_SchemaTableSync = new object();
		protected static SchemaTable m_SchemaTable = null;
		private InspectionCodeViolationBaseData _inspectionCodeViolationBaseData = new InspectionCodeViolationBaseData();

		public InspectionCodeViolationBase() : base() {
			m_sTableName = "LICFAILED";
			KeyColumns.Add(new DBRef(m_sTableName, "LICFAILEDKEY"));
			ParentLinkages.Add(new DBParentLinkage("APLICINSPKEY", "APLICINSPKEY", "LICINSP"));
			SetDefaultValues();
		}
		public InspectionCodeViolationBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "LICFAILED";
			KeyColumns.Add(new DBRef(m_sTableName, "LICFAILEDKEY"));
			ParentLinkages.Add(new DBParentLinkage("APLICINSPKEY", "APLICINSPKEY", "LICINSP"));
			SetDefaultValues();
		}

		public virtual ICodeViolation CodeViolation {
			get {
				if ((CanAutoLoad("FAILED"))) {
					LoadByKey();
				}
				Result oResult = null;
				IComponent oChildComponent = null;
				
				if ((_inspectionCodeViolationBaseData.FAILED == NullDefault.StringDefault)) {
					_inspectionCodeViolationBaseData.FAILED = " ";
					_inspectionCodeViolationBaseData.SetNotNull("FAILED");
				}
				oResult = GetChild("Welririx.CDR.BusinessLicense.CodeViolation", "CodeViolation", ref oChildComponent, true);
				if ((oResult[0].Code == 30)) {
					((ICodeViolationBase) ((ICodeViolation) (oChildComponent))).Code = _inspectionCodeViolationBaseData.FAILED;
				}
				else if ((oChildComponent != null)) {
					_inspectionCodeViolationBaseData.FAILED = ((ICodeViolationBase) ((ICodeViolation) (oChildComponent))).Code;
					InternalOnPropertyChanged("FAILED", _inspectionCodeViolationBaseData.FAILED);
				}
				return (ICodeViolation) (oChildComponent);
			}
			set {
				if ((CanAutoLoad("FAILED"))) {
					LoadByKey();
				}
				bool bRaiseEvent = false;
				if ((((value == null) 
							&& (_inspectionCodeViolationBaseData.FAILED != NullDefault.StringDefault)) 
							|| ((value != null) 
							&& (_inspectionCodeViolationBaseData.FAILED != ((ICodeViolationBase) (value)).Code)))) {
					
					_inspectionCodeViolationBaseData.SetDirty("FAILED");
					bRaiseEvent = true;
				}
				if (((value == null) 
							|| (((ICodeViolationBase) (value)).Code == ""))) {
					RemoveChild("Welririx.CDR.BusinessLicense.CodeViolation", "CodeViolation");
					_inspectionCodeViolationBaseData.FAILED = " ";
				}
				else {
					SetChild("Welririx.CDR.BusinessLicense.CodeViolation", "CodeViolation", (IComponent) (value));
					_inspectionCodeViolationBaseData.FAILED = ((ICodeViolationBase) (value)).Code;
				}
				 _inspectionCodeViolationBaseData.SetNotNull("FAILED");
				if (bRaiseEvent) {
					InternalOnPropertyChanged("FAILED", _inspectionCodeViolationBaseData.FAILED);
				}
			}
		}

        public virtual string Comments { 
			get {
				if ((CanAutoLoad("COMMENTS"))) {
					LoadByKey();
				}
				return (_inspectionCodeViolationBaseData.COMMENTS);
			}
            set {
				if ((CanAutoLoad("COMMENTS"))) {
					LoadByKey();
				}
				bool bRaiseEvent = false;
				if ((_inspectionCodeViolationBaseData.COMMENTS != value)) {
					_inspectionCodeViolationBaseData.SetDirty("COMMENTS");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value)) {
					_inspectionCodeViolationBaseData.SetNull("COMMENTS");
					_inspectionCodeViolationBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else {
					_inspectionCodeViolationBaseData.SetNotNull("COMMENTS");
					_inspectionCodeViolationBaseData.COMMENTS = (value);
				}
				if (bRaiseEvent) {
					InternalOnPropertyChanged("COMMENTS", _inspectionCodeViolationBaseData.COMMENTS);
				}
			}
		}

		public virtual IInspection Inspection {
			get {
				if ((CanAutoLoad("APLICINSPKEY"))) {
					LoadByKey();
				}
				Result oResult = null;
				IComponent oChildComponent = null;
				
				if ((_inspectionCodeViolationBaseData.APLICINSPKEY == NullDefault.IntDefault)) {
					_inspectionCodeViolationBaseData.APLICINSPKEY = 1;
					_inspectionCodeViolationBaseData.SetNotNull("APLICINSPKEY");
				}
				oResult = GetChild("Welririx.CDR.BusinessLicense.Inspection", "Inspection", ref oChildComponent, true);
				if ((oResult[0].Code == 30)) {
					((IInspectionBase) ((IInspection) (oChildComponent))).InspectionKey = _inspectionCodeViolationBaseData.APLICINSPKEY;
				}
				else if ((oChildComponent != null)) {
					_inspectionCodeViolationBaseData.APLICINSPKEY = ((IInspectionBase) ((IInspection) (oChildComponent))).InspectionKey;
					InternalOnPropertyChanged("APLICINSPKEY", _inspectionCodeViolationBaseData.APLICINSPKEY);
				}
				return (IInspection) (oChildComponent);
			}
			set {
				if ((CanAutoLoad("APLICINSPKEY"))) {
					LoadByKey();
				}
				bool bRaiseEvent = false;
				if ((((value == null) 
							&& (_inspectionCodeViolationBaseData.APLICINSPKEY != NullDefault.IntDefault)) 
							|| ((value != null) 
							&& (_inspectionCodeViolationBaseData.APLICINSPKEY != ((IInspectionBase) (value)).InspectionKey)))) {
					
					_inspectionCodeViolationBaseData.SetDirty("APLICINSPKEY");
					bRaiseEvent = true;
				}
				if (((value == null) 
							|| (((IInspectionBase) (value)).InspectionKey == 0))) {
					RemoveChild("Welririx.CDR.BusinessLicense.Inspection", "Inspection");
					_inspectionCodeViolationBaseData.APLICINSPKEY = 1;
				}
				else {
					SetChild("Welririx.CDR.BusinessLicense.Inspection", "Inspection", (IComponent) (value));
					_inspectionCodeViolationBaseData.APLICINSPKEY = ((IInspectionBase) (value)).InspectionKey;
				}
				 _inspectionCodeViolationBaseData.SetNotNull("APLICINSPKEY");
				if (bRaiseEvent) {
					InternalOnPropertyChanged("APLICINSPKEY", _inspectionCodeViolationBaseData.APLICINSPKEY);
				}
			}
		}

		public virtual int InspectionCodeViolationKey {
			get {
				return (_inspectionCodeViolationBaseData.LICFAILEDKEY);
			}
			set {
				bool bRaiseParentEvent = false;
				bool bRaiseEvent = false;
				if ((_inspectionCodeViolationBaseData.LICFAILEDKEY != value)) {
					_inspectionCodeViolationBaseData.SetDirty("LICFAILEDKEY");
					bRaiseEvent = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bRaiseParentEvent = true;
				}
				if (IsEmptyValue(value)) {
					_inspectionCodeViolationBaseData.SetNull("LICFAILEDKEY");
					_inspectionCodeViolationBaseData.LICFAILEDKEY = NullDefault.IntDefault;
				}
				else {
					_inspectionCodeViolationBaseData.SetNotNull("LICFAILEDKEY");
					_inspectionCodeViolationBaseData.LICFAILEDKEY = (value);
				}
				if (bRaiseParentEvent) {
					NotifyParent();
				}
				if (bRaiseEvent) {
					InternalOnPropertyChanged("LICFAILEDKEY", _inspectionCodeViolationBaseData.LICFAILEDKEY);
				}
			}
		}

		public virtual string Location { 
			get {
				if ((CanAutoLoad("LOC"))) {
					LoadByKey();
				}
				return (_inspectionCodeViolationBaseData.LOC);
			}
            set {
				if ((CanAutoLoad("LOC"))) {
					LoadByKey();
				}
				bool bRaiseEvent = false;
				if ((_inspectionCodeViolationBaseData.LOC != value)) {
					_inspectionCodeViolationBaseData.SetDirty("LOC");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value)) {
					_inspectionCodeViolationBaseData.SetNull("LOC");
					_inspectionCodeViolationBaseData.LOC = NullDefault.StringDefault;
				}
				else {
					_inspectionCodeViolationBaseData.SetNotNull("LOC");
					_inspectionCodeViolationBaseData.LOC = (value);
				}
				if (bRaiseEvent) {
					InternalOnPropertyChanged("LOC", _inspectionCodeViolationBaseData.LOC);
				}
			}
		}

		public virtual DateTime StatusDateTime { 
			get {
				if ((CanAutoLoad("CMPLDTTM"))) {
					LoadByKey();
				}
				return (_inspectionCodeViolationBaseData.CMPLDTTM);
			}
            set {
				if ((CanAutoLoad("CMPLDTTM"))) {
					LoadByKey();
				}
				bool bRaiseEvent = false;
				if ((_inspectionCodeViolationBaseData.CMPLDTTM != value)) {
					_inspectionCodeViolationBaseData.SetDirty("CMPLDTTM");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value)) {
					_inspectionCodeViolationBaseData.SetNull("CMPLDTTM");
					_inspectionCodeViolationBaseData.CMPLDTTM = NullDefault.DateTimeDefault;
				}
				else {
					_inspectionCodeViolationBaseData.SetNotNull("CMPLDTTM");
					_inspectionCodeViolationBaseData.CMPLDTTM = (value);
				}
				if (bRaiseEvent) {
					InternalOnPropertyChanged("CMPLDTTM", _inspectionCodeViolationBaseData.CMPLDTTM);
				}
			}
		}

		public virtual DateTime ViolationDateTime { 
			get {
				if ((CanAutoLoad("VIOLDTTM"))) {
					LoadByKey();
				}
				return (_inspectionCodeViolationBaseData.VIOLDTTM);
			}
            set {
				if ((CanAutoLoad("VIOLDTTM"))) {
					LoadByKey();
				}
				bool bRaiseEvent = false;
				if ((_inspectionCodeViolationBaseData.VIOLDTTM != value)) {
					_inspectionCodeViolationBaseData.SetDirty("VIOLDTTM");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value)) {
					_inspectionCodeViolationBaseData.SetNull("VIOLDTTM");
					_inspectionCodeViolationBaseData.VIOLDTTM = NullDefault.DateTimeDefault;
				}
				else {
					_inspectionCodeViolationBaseData.SetNotNull("VIOLDTTM");
					_inspectionCodeViolationBaseData.VIOLDTTM = (value);
				}
				if (bRaiseEvent) {
					InternalOnPropertyChanged("VIOLDTTM", _inspectionCodeViolationBaseData.VIOLDTTM);
				}
			}
		}

		public virtual ICodeViolationStatus ViolationStatus {
			get {
				if ((CanAutoLoad("STATUS"))) {
					LoadByKey();
				}
				Result oResult = null;
				IComponent oChildComponent = null;
				
				if ((_inspectionCodeViolationBaseData.STATUS == NullDefault.StringDefault)) {
					_inspectionCodeViolationBaseData.STATUS = " ";
					_inspectionCodeViolationBaseData.SetNotNull("STATUS");
				}
				oResult = GetChild("Welririx.CDR.BusinessLicense.CodeViolationStatus", "ViolationStatus", ref oChildComponent, true);
				if ((oResult[0].Code == 30)) {
					((IComponentCode) ((ICodeViolationStatus) (oChildComponent))).Code = _inspectionCodeViolationBaseData.STATUS;
				}
				else if ((oChildComponent != null)) {
					_inspectionCodeViolationBaseData.STATUS = ((IComponentCode) ((ICodeViolationStatus) (oChildComponent))).Code;
					InternalOnPropertyChanged("STATUS", _inspectionCodeViolationBaseData.STATUS);
				}
				return (ICodeViolationStatus) (oChildComponent);
			}
			set {
				if ((CanAutoLoad("STATUS"))) {
					LoadByKey();
				}
				bool bRaiseEvent = false;
				if ((((value == null) 
							&& (_inspectionCodeViolationBaseData.STATUS != NullDefault.StringDefault)) 
							|| ((value != null) 
							&& (_inspectionCodeViolationBaseData.STATUS != ((IComponentCode) (value)).Code)))) {
					
					_inspectionCodeViolationBaseData.SetDirty("STATUS");
					bRaiseEvent = true;
				}
				if (((value == null) 
							|| (((IComponentCode) (value)).Code == ""))) {
					RemoveChild("Welririx.CDR.BusinessLicense.CodeViolationStatus", "ViolationStatus");
					_inspectionCodeViolationBaseData.STATUS = " ";
				}
				else {
					SetChild("Welririx.CDR.BusinessLicense.CodeViolationStatus", "ViolationStatus", (IComponent) (value));
					_inspectionCodeViolationBaseData.STATUS = ((IComponentCode) (value)).Code;
				}
				 _inspectionCodeViolationBaseData.SetNotNull("STATUS");
				if (bRaiseEvent) {
					InternalOnPropertyChanged("STATUS", _inspectionCodeViolationBaseData.STATUS);
				}
			}
		}

		public override string SystemLicense {
			get {
				return ("CDR Licensing");
			}
		}
		[ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
		public override IComponentData UnderlyingDataStore {
			get {
				return (_inspectionCodeViolationBaseData);
			}
		}

		protected override Result CheckAllRequired() {
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;
			oResult = base.CheckAllRequired();
			if ((CodeViolation != null)) {
				oChildResult = CodeViolation.CheckRequiredIDs();
			}
			if (CodeViolation == null || ((CodeViolation.IsNullRec) 
						|| ((IsNull("FAILED") 
						|| (!oChildResult.IsSuccess))))) {
				oResult = oResult.Add(oChildResult);
				oResult = oResult.Add(new Result(4145001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
								"CodeViolation", 
								"InspectionCodeViolation"})));
			}
			return (oResult);
		}

		protected override Result CheckChildrenInDatabase() {
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if ((CodeViolation != null)) {
				oChildResult = CodeViolation.CheckInDatabase();
				if (!(oChildResult.IsSuccess)) {
					oResult = oResult.Add(new Result(4145002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
									"CodeViolation"})));
					oResult = oResult.Add(oChildResult);
				}
				else if ((IsDirty("FAILED") 
							&& ((!(CodeViolation.IsEffective) 
							&& ((IReadOnlyComponent) (CodeViolation)).IsLoaded)))) {
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
									"CodeViolation"})));
				}
				else {
					this.CodeViolation = this.CodeViolation;
				}
			}
			if ((Inspection != null)) {
				oChildResult = Inspection.CheckInDatabase();
				if (!(oChildResult.IsSuccess)) {
					oResult = oResult.Add(new Result(4145000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
									"Inspection"})));
					oResult = oResult.Add(oChildResult);
				}
				else if ((IsDirty("APLICINSPKEY") 
							&& ((!(Inspection.IsEffective) 
							&& ((IReadOnlyComponent) (Inspection)).IsLoaded)))) {
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
									"Inspection"})));
				}
				else {
					this.Inspection = this.Inspection;
				}
			}
			if ((ViolationStatus != null)) {
				oChildResult = ViolationStatus.CheckInDatabase();
				if (!(oChildResult.IsSuccess)) {
					oResult = oResult.Add(new Result(4145003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
									"ViolationStatus"})));
					oResult = oResult.Add(oChildResult);
				}
				else if ((IsDirty("STATUS") 
							&& ((!(ViolationStatus.IsEffective) 
							&& ((IReadOnlyComponent) (ViolationStatus)).IsLoaded)))) {
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
									"ViolationStatus"})));
				}
				else {
					this.ViolationStatus = this.ViolationStatus;
				}
			}
			return (oResult);
		}

		public override object GetDataValue(string name) {
			object value = null;
			switch (name.ToUpper()) {
				case "ADDBY": {
					if ((CanAutoLoad(name))) {
						LoadByKey();
					}
					value = _inspectionCodeViolationBaseData.ADDBY;
					break;
				}
				case "ADDDTTM": {
					if ((CanAutoLoad(name))) {
						LoadByKey();
					}
					value = _inspectionCodeViolationBaseData.ADDDTTM;
					break;
				}
				case "APLICINSPKEY": {
					if ((CanAutoLoad(name))) {
						LoadByKey();
					}
					value = _inspectionCodeViolationBaseData.APLICINSPKEY;
					break;
				}
				case "CMPLDTTM": {
					if ((CanAutoLoad(name))) {
						LoadByKey();
					}
					value = _inspectionCodeViolationBaseData.CMPLDTTM;
					break;
				}
				case "COMMENTS": {
					if ((CanAutoLoad(name))) {
						LoadByKey();
					}
					value = _inspectionCodeViolationBaseData.COMMENTS;
					break;
				}
				case "FAILED": {
					if ((CanAutoLoad(name))) {
						LoadByKey();
					}
					value = _inspectionCodeViolationBaseData.FAILED;
					break;
				}
				case "LICFAILEDKEY": {
					value = _inspectionCodeViolationBaseData.LICFAILEDKEY;
					break;
				}
				case "LOC": {
					if ((CanAutoLoad(name))) {
						LoadByKey();
					}
					value = _inspectionCodeViolationBaseData.LOC;
					break;
				}
				case "MODBY": {
					if ((CanAutoLoad(name))) {
						LoadByKey();
					}
					value = _inspectionCodeViolationBaseData.MODBY;
					break;
				}
				case "MODDTTM": {
					if ((CanAutoLoad(name))) {
						LoadByKey();
					}
					value = _inspectionCodeViolationBaseData.MODDTTM;
					break;
				}
				case "STATUS": {
					if ((CanAutoLoad(name))) {
						LoadByKey();
					}
					value = _inspectionCodeViolationBaseData.STATUS;
					break;
				}
				case "VIOLDTTM": {
					if ((CanAutoLoad(name))) {
						LoadByKey();
					}
					value = _inspectionCodeViolationBaseData.VIOLDTTM;
					break;
				}
				default: {
					value = base.GetDataValue(name);
					break;
				}
			}
			return value;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
			Result oResult = Result.Success;
			if ((!(oFKRelationships.ContainsKey("FK_LICFAILED_FAILED1")))) {
				CRelation relation = new CRelation();
				relation.Name = "FK_LICFAILED_FAILED";
				relation.FromProdFamAndTable = "CDR.BusinessLicense.LICFAILED";
				relation.FromKey = "FAILED";
				relation.ToProdFamAndTable = "CDR.BusinessLicense.LICCODEVIOL";
				relation.ToKey = "CODE";
				relation.CommonID = "InspectionCodeViolations";
				oFKRelationships.Add("FK_LICFAILED_FAILED1", relation);
			}
			if ((!(oFKRelationships.ContainsKey("FK_LICFAILED_APLICINSPKEY1")))) {
				CRelation relation = new CRelation();
				relation.Name = "FK_LICFAILED_APLICINSPKEY";
				relation.FromProdFamAndTable = "CDR.BusinessLicense.LICFAILED";
				relation.FromKey = "APLICINSPKEY";
				relation.ToProdFamAndTable = "CDR.BusinessLicense.LICINSP";
				relation.ToKey = "APLICINSPKEY";
				relation.CommonID = "InspectionCodeViolations";
				oFKRelationships.Add("FK_LICFAILED_APLICINSPKEY1", relation);
			}
			if ((!(oFKRelationships.ContainsKey("FK_LICFAILED_STATUS1")))) {
				CRelation relation = new CRelation();
				relation.Name = "FK_LICFAILED_STATUS";
				relation.FromProdFamAndTable = "CDR.BusinessLicense.LICFAILED";
				relation.FromKey = "STATUS";
				relation.ToProdFamAndTable = "CDR.BusinessLicense.LICCODEVIOLSTATUS";
				relation.ToKey = "CODE";
				relation.CommonID = "InspectionCodeViolations";
				oFKRelationships.Add("FK_LICFAILED_STATUS1", relation);
			}
			return (oResult);
		}

		public static Result GetSchemaTable(out SchemaTable oTable) {
			Result oResult = Result.Success;
			if ((m_SchemaTable == null)) {
				lock (m_SchemaTableSync) {
					if ((m_SchemaTable == null)) {
						oTable = new SchemaTable();
						oTable.Name = "LICFAILED";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "InspectionCodeViolation";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.BusinessLicense.InspectionCodeViolation";
						oTable.TableType = TableType.Base;
						
						SchemaColumn oColumn = null;
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDBY", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDDTTM", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "FAILED";
						oColumn.CommonID = "CodeViolation";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.BusinessLicense.LICCODEVIOL";
						oColumn.FKeyAsCommonID = "CDR.BusinessLicense.CodeViolation";
						oColumn.FKeyColName = "CODE";
						
						oTable.Columns.Add("FAILED", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "N";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("COMMENTS", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "APLICINSPKEY";
						oColumn.CommonID = "Inspection";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.BusinessLicense.LICINSP";
						oColumn.FKeyAsCommonID = "CDR.BusinessLicense.Inspection";
						oColumn.FKeyColName = "APLICINSPKEY";
						
						oTable.Columns.Add("APLICINSPKEY", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "LICFAILEDKEY";
						oColumn.CommonID = "InspectionCodeViolationKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_LICFAILED";
						oTable.PrimaryKeyColl.Add("LICFAILEDKEY");
						
						oTable.Columns.Add("LICFAILEDKEY", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODBY", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODDTTM", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "LOC";
						oColumn.CommonID = "Location";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 300;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("LOC", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "CMPLDTTM";
						oColumn.CommonID = "StatusDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("CMPLDTTM", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "VIOLDTTM";
						oColumn.CommonID = "ViolationDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("VIOLDTTM", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "STATUS";
						oColumn.CommonID = "ViolationStatus";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.BusinessLicense.LICCODEVIOLSTATUS";
						oColumn.FKeyAsCommonID = "CDR.BusinessLicense.CodeViolationStatus";
						oColumn.FKeyColName = "CODE";
						
						oTable.Columns.Add("STATUS", oColumn);
						
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return (oResult);
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID) {
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess) {
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return (oResult);
		}

		public override Result SetDataValue(string name, object value) {
			Result oResult = Result.Success;
			string sUpperName = name.ToUpper();
			switch (sUpperName) {
				case "ADDBY": {
					if ((CanAutoLoad(name))) {
						LoadByKey();
					}
					if (value is String) {
						if ((((string) (value)) != _inspectionCodeViolationBaseData.ADDBY)) {
							_inspectionCodeViolationBaseData.SetDirty("ADDBY");
							_inspectionCodeViolationBaseData.ADDBY = (string) (value);
							InternalOnPropertyChanged("ADDBY", _inspectionCodeViolationBaseData.ADDBY);
						}
						if (IsEmptyValue(value)) {
							_inspectionCodeViolationBaseData.SetNull("ADDBY");
						}
						else {
							_inspectionCodeViolationBaseData.SetNotNull("ADDBY");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name, 
										"System.String", 
										Convert.ToString(value)}));
					}
					break;
				}
				case "ADDDTTM": {
					if ((CanAutoLoad(name))) {
						LoadByKey();
					}
					if (value is DateTime) {
						if ((((DateTime) (value)) != _inspectionCodeViolationBaseData.ADDDTTM)) {
							_inspectionCodeViolationBaseData.SetDirty("ADDDTTM");
							_inspectionCodeViolationBaseData.ADDDTTM = (DateTime) (value);
							InternalOnPropertyChanged("ADDDTTM", _inspectionCodeViolationBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value)) {
							_inspectionCodeViolationBaseData.SetNull("ADDDTTM");
						}
						else {
							_inspectionCodeViolationBaseData.SetNotNull("ADDDTTM");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name, 
										"System.DateTime", 
										Convert.ToString(value)}));
					}
					break;
				}
				case "APLICINSPKEY": {
					if ((CanAutoLoad(name))) {
						LoadByKey();
					}
					if (value is int) {
						if ((((int) (value)) != _inspectionCodeViolationBaseData.APLICINSPKEY)) {
							_inspectionCodeViolationBaseData.SetDirty("APLICINSPKEY");
							_inspectionCodeViolationBaseData.APLICINSPKEY = (int) (value);
							InternalOnPropertyChanged("APLICINSPKEY", _inspectionCodeViolationBaseData.APLICINSPKEY);
						}
						if (IsEmptyValue(value)) {
							_inspectionCodeViolationBaseData.SetNull("APLICINSPKEY");
						}
						else {
							_inspectionCodeViolationBaseData.SetNotNull("APLICINSPKEY");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name, 
										"System.Int32", 
										Convert.ToString(value)}));
					}
					break;
				}
				case "CMPLDTTM": {
					if ((CanAutoLoad(name))) {
						LoadByKey();
					}
					if (value is DateTime) {
						if ((((DateTime) (value)) != _inspectionCodeViolationBaseData.CMPLDTTM)) {
							_inspectionCodeViolationBaseData.SetDirty("CMPLDTTM");
							_inspectionCodeViolationBaseData.CMPLDTTM = (DateTime) (value);
							InternalOnPropertyChanged("CMPLDTTM", _inspectionCodeViolationBaseData.CMPLDTTM);
						}
						if (IsEmptyValue(value)) {
							_inspectionCodeViolationBaseData.SetNull("CMPLDTTM");
						}
						else {
							_inspectionCodeViolationBaseData.SetNotNull("CMPLDTTM");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name, 
										"System.DateTime", 
										Convert.ToString(value)}));
					}
					break;
				}
				case "COMMENTS": {
					if ((CanAutoLoad(name))) {
						LoadByKey();
					}
					if (value is String) {
						if ((((string) (value)) != _inspectionCodeViolationBaseData.COMMENTS)) {
							_inspectionCodeViolationBaseData.SetDirty("COMMENTS");
							_inspectionCodeViolationBaseData.COMMENTS = (string) (value);
							InternalOnPropertyChanged("COMMENTS", _inspectionCodeViolationBaseData.COMMENTS);
						}
						if (IsEmptyValue(value)) {
							_inspectionCodeViolationBaseData.SetNull("COMMENTS");
						}
						else {
							_inspectionCodeViolationBaseData.SetNotNull("COMMENTS");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name, 
										"System.String", 
										Convert.ToString(value)}));
					}
					break;
				}
				case "FAILED": {
					if ((CanAutoLoad(name))) {
						LoadByKey();
					}
					if (value is String) {
						if ((((string) (value)) != _inspectionCodeViolationBaseData.FAILED)) {
							_inspectionCodeViolationBaseData.SetDirty("FAILED");
							_inspectionCodeViolationBaseData.FAILED = (string) (value);
							InternalOnPropertyChanged("FAILED", _inspectionCodeViolationBaseData.FAILED);
						}
						if (IsEmptyValue(value)) {
							_inspectionCodeViolationBaseData.SetNull("FAILED");
						}
						else {
							_inspectionCodeViolationBaseData.SetNotNull("FAILED");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name, 
										"System.String", 
										Convert.ToString(value)}));
					}
					break;
				}
				case "LICFAILEDKEY": {
					if (value is int) {
						if ((((int) (value)) != _inspectionCodeViolationBaseData.LICFAILEDKEY)) {
							_inspectionCodeViolationBaseData.SetDirty("LICFAILEDKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_inspectionCodeViolationBaseData.LICFAILEDKEY = (int) (value);
							NotifyParent();
							InternalOnPropertyChanged("LICFAILEDKEY", _inspectionCodeViolationBaseData.LICFAILEDKEY);
						}
						if (IsEmptyValue(value)) {
							_inspectionCodeViolationBaseData.SetNull("LICFAILEDKEY");
						}
						else {
							_inspectionCodeViolationBaseData.SetNotNull("LICFAILEDKEY");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name, 
										"System.Int32", 
										Convert.ToString(value)}));
					}
					break;
				}
				case "LOC": {
					if ((CanAutoLoad(name))) {
						LoadByKey();
					}
					if (value is String) {
						if ((((string) (value)) != _inspectionCodeViolationBaseData.LOC)) {
							_inspectionCodeViolationBaseData.SetDirty("LOC");
							_inspectionCodeViolationBaseData.LOC = (string) (value);
							InternalOnPropertyChanged("LOC", _inspectionCodeViolationBaseData.LOC);
						}
						if (IsEmptyValue(value)) {
							_inspectionCodeViolationBaseData.SetNull("LOC");
						}
						else {
							_inspectionCodeViolationBaseData.SetNotNull("LOC");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name, 
										"System.String", 
										Convert.ToString(value)}));
					}
					break;
				}
				case "MODBY": {
					if ((CanAutoLoad(name))) {
						LoadByKey();
					}
					if (value is String) {
						if ((((string) (value)) != _inspectionCodeViolationBaseData.MODBY)) {
							_inspectionCodeViolationBaseData.SetDirty("MODBY");
							_inspectionCodeViolationBaseData.MODBY = (string) (value);
							InternalOnPropertyChanged("MODBY", _inspectionCodeViolationBaseData.MODBY);
						}
						if (IsEmptyValue(value)) {
							_inspectionCodeViolationBaseData.SetNull("MODBY");
						}
						else {
							_inspectionCodeViolationBaseData.SetNotNull("MODBY");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name, 
										"System.String", 
										Convert.ToString(value)}));
					}
					break;
				}
				case "MODDTTM": {
					if ((CanAutoLoad(name))) {
						LoadByKey();
					}
					if (value is DateTime) {
						if ((((DateTime) (value)) != _inspectionCodeViolationBaseData.MODDTTM)) {
							_inspectionCodeViolationBaseData.SetDirty("MODDTTM");
							_inspectionCodeViolationBaseData.MODDTTM = (DateTime) (value);
							InternalOnPropertyChanged("MODDTTM", _inspectionCodeViolationBaseData.MODDTTM);
						}
						if (IsEmptyValue(value)) {
							_inspectionCodeViolationBaseData.SetNull("MODDTTM");
						}
						else {
							_inspectionCodeViolationBaseData.SetNotNull("MODDTTM");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name, 
										"System.DateTime", 
										Convert.ToString(value)}));
					}
					break;
				}
				case "STATUS": {
					if ((CanAutoLoad(name))) {
						LoadByKey();
					}
					if (value is String) {
						if ((((string) (value)) != _inspectionCodeViolationBaseData.STATUS)) {
							_inspectionCodeViolationBaseData.SetDirty("STATUS");
							_inspectionCodeViolationBaseData.STATUS = (string) (value);
							InternalOnPropertyChanged("STATUS", _inspectionCodeViolationBaseData.STATUS);
						}
						if (IsEmptyValue(value)) {
							_inspectionCodeViolationBaseData.SetNull("STATUS");
						}
						else {
							_inspectionCodeViolationBaseData.SetNotNull("STATUS");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name, 
										"System.String", 
										Convert.ToString(value)}));
					}
					break;
				}
				case "VIOLDTTM": {
					if ((CanAutoLoad(name))) {
						LoadByKey();
					}
					if (value is DateTime) {
						if ((((DateTime) (value)) != _inspectionCodeViolationBaseData.VIOLDTTM)) {
							_inspectionCodeViolationBaseData.SetDirty("VIOLDTTM");
							_inspectionCodeViolationBaseData.VIOLDTTM = (DateTime) (value);
							InternalOnPropertyChanged("VIOLDTTM", _inspectionCodeViolationBaseData.VIOLDTTM);
						}
						if (IsEmptyValue(value)) {
							_inspectionCodeViolationBaseData.SetNull("VIOLDTTM");
						}
						else {
							_inspectionCodeViolationBaseData.SetNotNull("VIOLDTTM");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name, 
										"System.DateTime", 
										Convert.ToString(value)}));
					}
					break;
				}
				default: {
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return (oResult);
		}

		public override void SetDefaultValues() {
			 _inspectionCodeViolationBaseData.ADDBY = NullDefault.StringDefault;
			 _inspectionCodeViolationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			 _inspectionCodeViolationBaseData.APLICINSPKEY = NullDefault.IntDefault;
			 _inspectionCodeViolationBaseData.CMPLDTTM = NullDefault.DateTimeDefault;
			 _inspectionCodeViolationBaseData.COMMENTS = NullDefault.StringDefault;
			 _inspectionCodeViolationBaseData.FAILED = NullDefault.StringDefault;
			 _inspectionCodeViolationBaseData.LICFAILEDKEY = NullDefault.IntDefault;
			 _inspectionCodeViolationBaseData.LOC = NullDefault.StringDefault;
			 _inspectionCodeViolationBaseData.MODBY = NullDefault.StringDefault;
			 _inspectionCodeViolationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			 _inspectionCodeViolationBaseData.STATUS = NullDefault.StringDefault;
			 _inspectionCodeViolationBaseData.VIOLDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionCodeViolationBaseData : ComponentData<InspectionCodeViolationBaseData> {
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APLICINSPKEY;
			public DateTime CMPLDTTM;
			public string COMMENTS;
			public string FAILED;
			public int LICFAILEDKEY;
			public string LOC;
			public string MODBY;
			public DateTime MODDTTM;
			public string STATUS;
			public DateTime VIOLDTTM;

			public InspectionCodeViolationBaseData() : 
					base(12) {
			}

			public override int GetColumnIndex(string name) {
				int index = - 1;
				switch (name.ToUpper()) {
					case "ADDBY": {
						index = 0;
						break;
					}
					case "ADDDTTM": {
						index = 1;
						break;
					}
					case "APLICINSPKEY": {
						index = 2;
						break;
					}
					case "CMPLDTTM": {
						index = 3;
						break;
					}
					case "COMMENTS": {
						index = 4;
						break;
					}
					case "FAILED": {
						index = 5;
						break;
					}
					case "LICFAILEDKEY": {
						index = 6;
						break;
					}
					case "LOC": {
						index = 7;
						break;
					}
					case "MODBY": {
						index = 8;
						break;
					}
					case "MODDTTM": {
						index = 9;
						break;
					}
					case "STATUS": {
						index = 10;
						break;
					}
					case "VIOLDTTM": {
						index = 11;
						break;
					}
				}
				return (index);
			}

			protected override void Copy(InspectionCodeViolationBaseData from, InspectionCodeViolationBaseData  to) {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APLICINSPKEY = from.APLICINSPKEY;
				to.CMPLDTTM = from.CMPLDTTM;
				to.COMMENTS = from.COMMENTS;
				to.FAILED = from.FAILED;
				to.LICFAILEDKEY = from.LICFAILEDKEY;
				to.LOC = from.LOC;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STATUS = from.STATUS;
				to.VIOLDTTM = from.VIOLDTTM;
			}
		}
	}
}
