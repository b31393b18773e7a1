using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.XPath;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.Core.PublishService;
using Welririx.Core.SubscribeService;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Runtime;
using Welririx.Security.Authorization;
using Welririx.Resources;

namespace Welririx.CDR.BusinessLicense
{
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewProblemBase : Welririx.Core.Business.Component, IReviewProblemBase
	{
		private ReviewProblemBaseData _reviewProblemBaseData = new ReviewProblemBaseData();

		public ReviewProblemBase()
		{
			m_sTableName = "LICREVIEWPROB";
			KeyColumns.Add(new DBRef(m_sTableName, "APLICPROBKEY"));
			ParentLinkages.Add(new DBParentLinkage(			"APLICREVIEWKEY","APLICREVIEWKEY","LICREVIEW"));
			SetDefaultValues();
		}		
	
		public ReviewProblemBase ( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
			m_sTableName = "LICREVIEWPROB";
			KeyColumns.Add(new DBRef(m_sTableName, "APLICPROBKEY"));
			ParentLinkages.Add(new DBParentLinkage(			"APLICREVIEWKEY","APLICREVIEWKEY","LICREVIEW"));
			SetDefaultValues();
		}
		/// <summary>
		///  CodeViolation 
		/// </summary>
		public virtual Welririx.CDR.BusinessLicense.ICodeViolation CodeViolation
		{
			get
			{
				if (CanAutoLoad("PROBLEM"))
				{
					LoadByKey();
				}
				Result oResult = null;
				IComponent oValue = null;
				if (_reviewProblemBaseData.PROBLEM == NullDefault.StringDefault)
				{
					_reviewProblemBaseData.PROBLEM = " ";
					_reviewProblemBaseData.SetNotNull("PROBLEM");
				}
				oResult = GetChild("Welririx.CDR.BusinessLicense.CodeViolation", "CodeViolation", ref oValue, true);
				if (oResult[0].Code == 30)
				{
					((ICodeViolationBase)((ICodeViolation)oValue)).Code = _reviewProblemBaseData.PROBLEM;
				}
				else if (oValue != null)
				{
					_reviewProblemBaseData.PROBLEM = ((ICodeViolationBase)((ICodeViolation)oValue)).Code;
					InternalOnPropertyChanged("PROBLEM", _reviewProblemBaseData.PROBLEM);
				}
				return (ICodeViolation)oValue;
			}
			set
			{
				if (CanAutoLoad("PROBLEM"))
				{
					LoadByKey();
				}
				bool CHANGED = false;
				if (value == null && _reviewProblemBaseData.PROBLEM != NullDefault.StringDefault)
				{
					_reviewProblemBaseData.SetDirty("PROBLEM");
					CHANGED = true;
				}
				else if (value != null && _reviewProblemBaseData.PROBLEM != ((ICodeViolationBase)value).Code)
				{
					_reviewProblemBaseData.SetDirty("PROBLEM");
					CHANGED = true;
				}
				
				if ( value == null || ((ICodeViolationBase)value).Code == "")
				{
					RemoveChild("Welririx.CDR.BusinessLicense.CodeViolation", "CodeViolation");
					_reviewProblemBaseData.PROBLEM = " ";
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.CodeViolation", "CodeViolation", (IComponent)value);
					_reviewProblemBaseData.PROBLEM = ((ICodeViolationBase)value).Code;
				}
				_reviewProblemBaseData.SetNotNull("PROBLEM");
				if (CHANGED == true)
				{
					InternalOnPropertyChanged("PROBLEM", _reviewProblemBaseData.PROBLEM);
				}
			}
		}				
		
		/// <summary>
		///  Comments 
		/// </summary>
		public virtual System.String Comments
		{
			get
			{
								if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _reviewProblemBaseData.COMMENTS;			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
                bool CHANGED = false;
				if (_reviewProblemBaseData.COMMENTS != value)
				{
					_reviewProblemBaseData.SetDirty("COMMENTS");
					CHANGED = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("COMMENTS");
                    _reviewProblemBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("COMMENTS");
					_reviewProblemBaseData.COMMENTS = value;
				}
                if (CHANGED == true)
				{
					InternalOnPropertyChanged("COMMENTS", _reviewProblemBaseData.COMMENTS);
				}
			}
		}				
		
		/// <summary>
		///  RecordedBy 
		/// </summary>
		public virtual Welririx.Resources.IEmployee RecordedBy
		{
			get
			{
				if (CanAutoLoad("RECBY"))
				{
					LoadByKey();
				}
				Result oResult = null;
				IComponent oValue = null;
				if (_reviewProblemBaseData.RECBY == NullDefault.StringDefault)
				{
					_reviewProblemBaseData.RECBY = " ";
					_reviewProblemBaseData.SetNotNull("RECBY");
				}
				oResult = GetChild("Welririx.Resources.Employee", "RecordedBy", ref oValue, true);
				if (oResult[0].Code == 30)
				{
					((IEmployeeBase)((IEmployee)oValue)).EmployeeID = _reviewProblemBaseData.RECBY;
				}
				else if (oValue != null)
				{
					_reviewProblemBaseData.RECBY = ((IEmployeeBase)((IEmployee)oValue)).EmployeeID;
					InternalOnPropertyChanged("RECBY", _reviewProblemBaseData.RECBY);
				}
				return (Welririx.Resources.IEmployee)oValue;
			}
			set
			{
				if (CanAutoLoad("RECBY"))
				{
					LoadByKey();
				}
				bool CHANGED = false;
				if (value == null && _reviewProblemBaseData.RECBY != NullDefault.StringDefault)
				{
					_reviewProblemBaseData.SetDirty("RECBY");
					CHANGED = true;
				}
				else if (value != null && _reviewProblemBaseData.RECBY != ((IEmployeeBase)value).EmployeeID)
				{
					_reviewProblemBaseData.SetDirty("RECBY");
					CHANGED = true;
				}
				
				if ( value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "RecordedBy");
					_reviewProblemBaseData.RECBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "RecordedBy", (IComponent)value);
					_reviewProblemBaseData.RECBY = ((IEmployeeBase)value).EmployeeID;
				}
				_reviewProblemBaseData.SetNotNull("RECBY");
				if (CHANGED == true)
				{
					InternalOnPropertyChanged("RECBY", _reviewProblemBaseData.RECBY);
				}
			}
		}				
		
		/// <summary>
		///  RecordedDate 
		/// </summary>
		public virtual System.DateTime RecordedDate
		{
			get
			{
								if (CanAutoLoad("RECDT"))
				{
					LoadByKey();
				}
				return _reviewProblemBaseData.RECDT;			}
			set
			{
				if (CanAutoLoad("RECDT"))
				{
					LoadByKey();
				}
                bool CHANGED = false;
				if (_reviewProblemBaseData.RECDT != value)
				{
					_reviewProblemBaseData.SetDirty("RECDT");
					CHANGED = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("RECDT");
                    _reviewProblemBaseData.RECDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("RECDT");
					_reviewProblemBaseData.RECDT = value;
				}
                if (CHANGED == true)
				{
					InternalOnPropertyChanged("RECDT", _reviewProblemBaseData.RECDT);
				}
			}
		}				
		
		/// <summary>
		///  RecordedVersion 
		/// </summary>
		public virtual System.String RecordedVersion
		{
			get
			{
								if (CanAutoLoad("RECVER"))
				{
					LoadByKey();
				}
				return _reviewProblemBaseData.RECVER;			}
			set
			{
				if (CanAutoLoad("RECVER"))
				{
					LoadByKey();
				}
                bool CHANGED = false;
				if (_reviewProblemBaseData.RECVER != value)
				{
					_reviewProblemBaseData.SetDirty("RECVER");
					CHANGED = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("RECVER");
                    _reviewProblemBaseData.RECVER = NullDefault.StringDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("RECVER");
					_reviewProblemBaseData.RECVER = value;
				}
                if (CHANGED == true)
				{
					InternalOnPropertyChanged("RECVER", _reviewProblemBaseData.RECVER);
				}
			}
		}				
		
		/// <summary>
		///  Resolution 
		/// </summary>
		public virtual Welririx.CDR.BusinessLicense.IProblemResolution Resolution
		{
			get
			{
				if (CanAutoLoad("RESOLVECODE"))
				{
					LoadByKey();
				}
				Result oResult = null;
				IComponent oValue = null;
				if (_reviewProblemBaseData.RESOLVECODE == NullDefault.StringDefault)
				{
					_reviewProblemBaseData.RESOLVECODE = " ";
					_reviewProblemBaseData.SetNotNull("RESOLVECODE");
				}
				oResult = GetChild("Welririx.CDR.BusinessLicense.ProblemResolution", "Resolution", ref oValue, true);
				if (oResult[0].Code == 30)
				{
					((IComponentCode)((IProblemResolution)oValue)).Code = _reviewProblemBaseData.RESOLVECODE;
				}
				else if (oValue != null)
				{
					_reviewProblemBaseData.RESOLVECODE = ((IComponentCode)((IProblemResolution)oValue)).Code;
					InternalOnPropertyChanged("RESOLVECODE", _reviewProblemBaseData.RESOLVECODE);
				}
				return (IProblemResolution)oValue;
			}
			set
			{
				if (CanAutoLoad("RESOLVECODE"))
				{
					LoadByKey();
				}
				bool CHANGED = false;
				if (value == null && _reviewProblemBaseData.RESOLVECODE != NullDefault.StringDefault)
				{
					_reviewProblemBaseData.SetDirty("RESOLVECODE");
					CHANGED = true;
				}
				else if (value != null && _reviewProblemBaseData.RESOLVECODE != ((IComponentCode)value).Code)
				{
					_reviewProblemBaseData.SetDirty("RESOLVECODE");
					CHANGED = true;
				}
				
				if ( value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CDR.BusinessLicense.ProblemResolution", "Resolution");
					_reviewProblemBaseData.RESOLVECODE = " ";
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.ProblemResolution", "Resolution", (IComponent)value);
					_reviewProblemBaseData.RESOLVECODE = ((IComponentCode)value).Code;
				}
				_reviewProblemBaseData.SetNotNull("RESOLVECODE");
				if (CHANGED == true)
				{
					InternalOnPropertyChanged("RESOLVECODE", _reviewProblemBaseData.RESOLVECODE);
				}
			}
		}				
		
		/// <summary>
		///  ResolutionDate 
		/// </summary>
		public virtual System.DateTime ResolutionDate
		{
			get
			{
								if (CanAutoLoad("RESDT"))
				{
					LoadByKey();
				}
				return _reviewProblemBaseData.RESDT;			}
			set
			{
				if (CanAutoLoad("RESDT"))
				{
					LoadByKey();
				}
                bool CHANGED = false;
				if (_reviewProblemBaseData.RESDT != value)
				{
					_reviewProblemBaseData.SetDirty("RESDT");
					CHANGED = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("RESDT");
                    _reviewProblemBaseData.RESDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("RESDT");
					_reviewProblemBaseData.RESDT = value;
				}
                if (CHANGED == true)
				{
					InternalOnPropertyChanged("RESDT", _reviewProblemBaseData.RESDT);
				}
			}
		}				
		
		/// <summary>
		///  ResolutionVersion 
		/// </summary>
		public virtual System.String ResolutionVersion
		{
			get
			{
								if (CanAutoLoad("RESVER"))
				{
					LoadByKey();
				}
				return _reviewProblemBaseData.RESVER;			}
			set
			{
				if (CanAutoLoad("RESVER"))
				{
					LoadByKey();
				}
                bool CHANGED = false;
				if (_reviewProblemBaseData.RESVER != value)
				{
					_reviewProblemBaseData.SetDirty("RESVER");
					CHANGED = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("RESVER");
                    _reviewProblemBaseData.RESVER = NullDefault.StringDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("RESVER");
					_reviewProblemBaseData.RESVER = value;
				}
                if (CHANGED == true)
				{
					InternalOnPropertyChanged("RESVER", _reviewProblemBaseData.RESVER);
				}
			}
		}				
		
		/// <summary>
		///  ResolvedBy 
		/// </summary>
		public virtual Welririx.Resources.IEmployee ResolvedBy
		{
			get
			{
				if (CanAutoLoad("RESBY"))
				{
					LoadByKey();
				}
				Result oResult = null;
				IComponent oValue = null;
				if (_reviewProblemBaseData.RESBY == NullDefault.StringDefault)
				{
					_reviewProblemBaseData.RESBY = " ";
					_reviewProblemBaseData.SetNotNull("RESBY");
				}
				oResult = GetChild("Welririx.Resources.Employee", "ResolvedBy", ref oValue, true);
				if (oResult[0].Code == 30)
				{
					((IEmployeeBase)((IEmployee)oValue)).EmployeeID = _reviewProblemBaseData.RESBY;
				}
				else if (oValue != null)
				{
					_reviewProblemBaseData.RESBY = ((IEmployeeBase)((IEmployee)oValue)).EmployeeID;
					InternalOnPropertyChanged("RESBY", _reviewProblemBaseData.RESBY);
				}
				return (Welririx.Resources.IEmployee)oValue;
			}
			set
			{
				if (CanAutoLoad("RESBY"))
				{
					LoadByKey();
				}
				bool CHANGED = false;
				if (value == null && _reviewProblemBaseData.RESBY != NullDefault.StringDefault)
				{
					_reviewProblemBaseData.SetDirty("RESBY");
					CHANGED = true;
				}
				else if (value != null && _reviewProblemBaseData.RESBY != ((IEmployeeBase)value).EmployeeID)
				{
					_reviewProblemBaseData.SetDirty("RESBY");
					CHANGED = true;
				}
				
				if ( value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "ResolvedBy");
					_reviewProblemBaseData.RESBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ResolvedBy", (IComponent)value);
					_reviewProblemBaseData.RESBY = ((IEmployeeBase)value).EmployeeID;
				}
				_reviewProblemBaseData.SetNotNull("RESBY");
				if (CHANGED == true)
				{
					InternalOnPropertyChanged("RESBY", _reviewProblemBaseData.RESBY);
				}
			}
		}				
		
		/// <summary>
		///  Review 
		/// </summary>
		public virtual Welririx.CDR.BusinessLicense.IReview Review
		{
			get
			{
				if (CanAutoLoad("APLICREVIEWKEY"))
				{
					LoadByKey();
				}
				Result oResult = null;
				IComponent oValue = null;
				if (_reviewProblemBaseData.APLICREVIEWKEY == NullDefault.IntDefault)
				{
					_reviewProblemBaseData.APLICREVIEWKEY = 1;
					_reviewProblemBaseData.SetNotNull("APLICREVIEWKEY");
				}
				oResult = GetChild("Welririx.CDR.BusinessLicense.Review", "Review", ref oValue, true);
				if (oResult[0].Code == 30)
				{
					((IReviewBase)((IReview)oValue)).ReviewKey = _reviewProblemBaseData.APLICREVIEWKEY;
				}
				else if (oValue != null)
				{
					_reviewProblemBaseData.APLICREVIEWKEY = ((IReviewBase)((IReview)oValue)).ReviewKey;
					InternalOnPropertyChanged("APLICREVIEWKEY", _reviewProblemBaseData.APLICREVIEWKEY);
				}
				return (IReview)oValue;
			}
			set
			{
				if (CanAutoLoad("APLICREVIEWKEY"))
				{
					LoadByKey();
				}
				bool CHANGED = false;
				if (value == null && _reviewProblemBaseData.APLICREVIEWKEY != NullDefault.IntDefault)
				{
					_reviewProblemBaseData.SetDirty("APLICREVIEWKEY");
					CHANGED = true;
				}
				else if (value != null && _reviewProblemBaseData.APLICREVIEWKEY != ((IReviewBase)value).ReviewKey)
				{
					_reviewProblemBaseData.SetDirty("APLICREVIEWKEY");
					CHANGED = true;
				}
				
				if ( value == null || ((IReviewBase)value).ReviewKey == 0)
				{
					RemoveChild("Welririx.CDR.BusinessLicense.Review", "Review");
					_reviewProblemBaseData.APLICREVIEWKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.Review", "Review", (IComponent)value);
					_reviewProblemBaseData.APLICREVIEWKEY = ((IReviewBase)value).ReviewKey;
				}
				_reviewProblemBaseData.SetNotNull("APLICREVIEWKEY");
				if (CHANGED == true)
				{
					InternalOnPropertyChanged("APLICREVIEWKEY", _reviewProblemBaseData.APLICREVIEWKEY);
				}
			}
		}				
		
		/// <summary>
		///  ReviewProblemKey 
		/// </summary>
		public virtual System.Int32 ReviewProblemKey
		{
			get
			{
								return _reviewProblemBaseData.APLICPROBKEY;			}
			set
			{
                bool CHANGED = false, NOTIFY = false;
				if (_reviewProblemBaseData.APLICPROBKEY != value)
				{
					_reviewProblemBaseData.SetDirty("APLICPROBKEY");
                    NOTIFY = true;
                    IsValid = false;
                    IsLoaded = false;
					CHANGED = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("APLICPROBKEY");
                    _reviewProblemBaseData.APLICPROBKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("APLICPROBKEY");
					_reviewProblemBaseData.APLICPROBKEY = value;
				}
                if (NOTIFY == true)
                {
                    NotifyParent();
                }
                if (CHANGED == true)
				{
					InternalOnPropertyChanged("APLICPROBKEY", _reviewProblemBaseData.APLICPROBKEY);
				}
			}
		}				
		
		public override string SystemLicense
		{
			get {return "CDR Licensing";}
		}
		[ClientVisibility(ClientVisibility.VisibilityLevel.ServerAndPublicClient)]
		public override IComponentData UnderlyingDataStore
		  {
			get { return _reviewProblemBaseData; }
		   }
		
		protected override Result CheckAllRequired()
		{
			Result oReturn = Result.Success, oChildResult = Result.Success;
			
			oReturn = base.CheckAllRequired();

			if (CodeViolation != null) { oChildResult = ((IComponent)CodeViolation).CheckRequiredIDs(); }
			if (CodeViolation == null || ((IComponent)CodeViolation).IsNullRec || IsNull("PROBLEM") || !oChildResult.IsSuccess)
			{
				oReturn = oReturn.Add(oChildResult);
				oReturn = oReturn.Add(new Result(8915002,ResultSeverity.Error,
					LoadLocalString("Component_ErrorRequired", new string[]{"CodeViolation", "ReviewProblem"})));
			} 

			if (IsNull("APLICPROBKEY") && ComponentStatus != ComponentProcessStatus.New)
			{
					oReturn = oReturn.Add(new Result(8915000,ResultSeverity.Error,
					LoadLocalString("Component_ErrorRequired", new string[]{"ReviewProblemKey", "ReviewProblem"})));
			} 

			return oReturn;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oReturn = Result.Success, oChildResult = Result.Success;

			oReturn = base.CheckChildrenInDatabase();
			
			if (CodeViolation != null)
			{
				oChildResult = ((IComponent)CodeViolation).CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					oReturn = oReturn.Add(new Result(8915003,ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidRecord", new string[]{"CodeViolation"})));
					oReturn = oReturn.Add(oChildResult);
                }
                else if (IsDirty("PROBLEM") && !((IComponent)CodeViolation).IsEffective && ((IReadOnlyComponent)CodeViolation).IsLoaded)
                {
                    oReturn = oReturn.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "CodeViolation" })));
                }
                else
				{
					CodeViolation = CodeViolation;
				}
			}																								
			if (RecordedBy != null)
			{
				oChildResult = ((IComponent)RecordedBy).CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					oReturn = oReturn.Add(new Result(8915004,ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidRecord", new string[]{"RecordedBy"})));
					oReturn = oReturn.Add(oChildResult);
                }
                else if (IsDirty("RECBY") && !((IComponent)RecordedBy).IsEffective && ((IReadOnlyComponent)RecordedBy).IsLoaded)
                {
                    oReturn = oReturn.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "RecordedBy" })));
                }
                else
				{
					RecordedBy = RecordedBy;
				}
			}																								
			if (Resolution != null)
			{
				oChildResult = ((IComponent)Resolution).CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					oReturn = oReturn.Add(new Result(8915006,ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Resolution"})));
					oReturn = oReturn.Add(oChildResult);
                }
                else if (IsDirty("RESOLVECODE") && !((IComponent)Resolution).IsEffective && ((IReadOnlyComponent)Resolution).IsLoaded)
                {
                    oReturn = oReturn.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Resolution" })));
                }
                else
				{
					Resolution = Resolution;
				}
			}																								
			if (ResolvedBy != null)
			{
				oChildResult = ((IComponent)ResolvedBy).CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					oReturn = oReturn.Add(new Result(8915005,ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ResolvedBy"})));
					oReturn = oReturn.Add(oChildResult);
                }
                else if (IsDirty("RESBY") && !((IComponent)ResolvedBy).IsEffective && ((IReadOnlyComponent)ResolvedBy).IsLoaded)
                {
                    oReturn = oReturn.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ResolvedBy" })));
                }
                else
				{
					ResolvedBy = ResolvedBy;
				}
			}																								
			if (Review != null)
			{
				oChildResult = ((IComponent)Review).CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					oReturn = oReturn.Add(new Result(8915001,ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Review"})));
					oReturn = oReturn.Add(oChildResult);
                }
                else if (IsDirty("APLICREVIEWKEY") && !((IComponent)Review).IsEffective && ((IReadOnlyComponent)Review).IsLoaded)
                {
                    oReturn = oReturn.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Review" })));
                }
                else
				{
					Review = Review;
				}
			}																								
			return oReturn;
		}
		public override object GetDataValue(string name)
		{
			object DataValue = null;
			switch(name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				DataValue = _reviewProblemBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				DataValue = _reviewProblemBaseData.ADDDTTM;
				break;
			case "APLICPROBKEY":
				DataValue = _reviewProblemBaseData.APLICPROBKEY;
				break;
			case "APLICREVIEWKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				DataValue = _reviewProblemBaseData.APLICREVIEWKEY;
				break;
			case "COMMENTS":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				DataValue = _reviewProblemBaseData.COMMENTS;
				break;
			case "MODBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				DataValue = _reviewProblemBaseData.MODBY;
				break;
			case "MODDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				DataValue = _reviewProblemBaseData.MODDTTM;
				break;
			case "PROBLEM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				DataValue = _reviewProblemBaseData.PROBLEM;
				break;
			case "RECBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				DataValue = _reviewProblemBaseData.RECBY;
				break;
			case "RECDT":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				DataValue = _reviewProblemBaseData.RECDT;
				break;
			case "RECVER":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				DataValue = _reviewProblemBaseData.RECVER;
				break;
			case "RESBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				DataValue = _reviewProblemBaseData.RESBY;
				break;
			case "RESDT":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				DataValue = _reviewProblemBaseData.RESDT;
				break;
			case "RESOLVECODE":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				DataValue = _reviewProblemBaseData.RESOLVECODE;
				break;
			case "RESVER":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				DataValue = _reviewProblemBaseData.RESVER;
				break;
			
			default:
				DataValue = base.GetDataValue(name);
				break;
			}
			return DataValue;
		}
		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_LICREVIEWPROB_PROBLEM1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_LICREVIEWPROB_PROBLEM";
				oCRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICREVIEWPROB";
				oCRelation.FromKey = "PROBLEM";
				oCRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICCODEVIOL";
				oCRelation.ToKey = "CODE";
				oCRelation.CommonID = "ReviewProblems";
				oFKRelationships.Add("FK_LICREVIEWPROB_PROBLEM1", oCRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_LICREVIEWPROB_RECBY1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_LICREVIEWPROB_RECBY";
				oCRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICREVIEWPROB";
				oCRelation.FromKey = "RECBY";
				oCRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oCRelation.ToKey = "EMPID";
				oCRelation.CommonID = "ReviewProblems";
				oFKRelationships.Add("FK_LICREVIEWPROB_RECBY1", oCRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_LICREVIEWPROB_RESOLVECODE1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_LICREVIEWPROB_RESOLVECODE";
				oCRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICREVIEWPROB";
				oCRelation.FromKey = "RESOLVECODE";
				oCRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICPROBRES";
				oCRelation.ToKey = "CODE";
				oCRelation.CommonID = "ReviewProblems";
				oFKRelationships.Add("FK_LICREVIEWPROB_RESOLVECODE1", oCRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_LICREVIEWPROB_RESBY1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_LICREVIEWPROB_RESBY";
				oCRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICREVIEWPROB";
				oCRelation.FromKey = "RESBY";
				oCRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oCRelation.ToKey = "EMPID";
				oCRelation.CommonID = "ReviewProblems";
				oFKRelationships.Add("FK_LICREVIEWPROB_RESBY1", oCRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_LICREVIEWPROB_APLICREVKE1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_LICREVIEWPROB_APLICREVKE";
				oCRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICREVIEWPROB";
				oCRelation.FromKey = "APLICREVIEWKEY";
				oCRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICREVIEW";
				oCRelation.ToKey = "APLICREVIEWKEY";
				oCRelation.CommonID = "ReviewProblems";
				oFKRelationships.Add("FK_LICREVIEWPROB_APLICREVKE1", oCRelation);
			}
			return oResult;
		}
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewProblemBaseData : ComponentData<ReviewProblemBaseData>
		{
		
    		public string ADDBY;
    		public System.DateTime ADDDTTM;
    		public int APLICPROBKEY;
    		public int APLICREVIEWKEY;
    		public string COMMENTS;
    		public string MODBY;
    		public System.DateTime MODDTTM;
    		public string PROBLEM;
    		public string RECBY;
    		public System.DateTime RECDT;
    		public string RECVER;
    		public string RESBY;
    		public System.DateTime RESDT;
    		public string RESOLVECODE;
    		public string RESVER;
		
			public ReviewProblemBaseData() : base (15)
			{
			}
			public override int GetColumnIndex( string name )
			{
				int iOrdinal = -1;
				switch (name.ToUpper())
				{			
				case "ADDBY" :
					iOrdinal = 0;
					break;
				case "ADDDTTM" :
					iOrdinal = 1;
					break;
				case "APLICPROBKEY" :
					iOrdinal = 2;
					break;
				case "APLICREVIEWKEY" :
					iOrdinal = 3;
					break;
				case "COMMENTS" :
					iOrdinal = 4;
					break;
				case "MODBY" :
					iOrdinal = 5;
					break;
				case "MODDTTM" :
					iOrdinal = 6;
					break;
				case "PROBLEM" :
					iOrdinal = 7;
					break;
				case "RECBY" :
					iOrdinal = 8;
					break;
				case "RECDT" :
					iOrdinal = 9;
					break;
				case "RECVER" :
					iOrdinal = 10;
					break;
				case "RESBY" :
					iOrdinal = 11;
					break;
				case "RESDT" :
					iOrdinal = 12;
					break;
				case "RESOLVECODE" :
					iOrdinal = 13;
					break;
				case "RESVER" :
					iOrdinal = 14;
					break;
				}		
				return iOrdinal;
			}
			
			protected override void Copy(ReviewProblemBaseData from, ReviewProblemBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APLICPROBKEY = from.APLICPROBKEY;
				to.APLICREVIEWKEY = from.APLICREVIEWKEY;
				to.COMMENTS = from.COMMENTS;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PROBLEM = from.PROBLEM;
				to.RECBY = from.RECBY;
				to.RECDT = from.RECDT;
				to.RECVER = from.RECVER;
				to.RESBY = from.RESBY;
				to.RESDT = from.RESDT;
				to.RESOLVECODE = from.RESOLVECODE;
				to.RESVER = from.RESVER;
			}
		}
		private static object m_SchemaTableSync = new object();
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if ( m_SchemaTable == null )
			{
				lock (m_SchemaTableSync)
				{
					if ( m_SchemaTable == null )
					{	
						oTable = new SchemaTable();
						oTable.Name = "LICREVIEWPROB";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "ReviewProblem";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.BusinessLicense.ReviewProblem";
						oTable.TableType = TableType.CHILD_WITH_NULL_REC;
						SchemaColumn oColumn;
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
					    oColumn.ParentObject = oTable;
					    oColumn.Length = 30;
					    oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;										
						oTable.Columns.Add("ADDBY", oColumn);	
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
					    oColumn.ParentObject = oTable;
					    oColumn.Length = 0;
					    oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;										
						oTable.Columns.Add("ADDDTTM", oColumn);	
						oColumn = new SchemaColumn();
						oColumn.Name = "PROBLEM";
						oColumn.CommonID = "CodeViolation";
						oColumn.DataType = "V";
					    oColumn.ParentObject = oTable;
					    oColumn.Length = 30;
					    oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;										
						oColumn.FKey = "CDR.BusinessLicense.LICCODEVIOL";
					    oColumn.FKeyAsCommonID = "CDR.BusinessLicense.CodeViolation";
					    oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("PROBLEM", oColumn);	
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "N";
					    oColumn.ParentObject = oTable;
					    oColumn.Length = 0;
					    oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;										
						oTable.Columns.Add("COMMENTS", oColumn);	
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
					    oColumn.ParentObject = oTable;
					    oColumn.Length = 30;
					    oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;										
						oTable.Columns.Add("MODBY", oColumn);	
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
					    oColumn.ParentObject = oTable;
					    oColumn.Length = 0;
					    oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;										
						oTable.Columns.Add("MODDTTM", oColumn);	
						oColumn = new SchemaColumn();
						oColumn.Name = "RECBY";
						oColumn.CommonID = "RecordedBy";
						oColumn.DataType = "V";
					    oColumn.ParentObject = oTable;
					    oColumn.Length = 12;
					    oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;										
						oColumn.FKey = "Resources.EMPLOYEE";
					    oColumn.FKeyAsCommonID = "Resources.Employee";
					    oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("RECBY", oColumn);	
						oColumn = new SchemaColumn();
						oColumn.Name = "RECDT";
						oColumn.CommonID = "RecordedDate";
						oColumn.DataType = "T";
					    oColumn.ParentObject = oTable;
					    oColumn.Length = 0;
					    oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;										
						oTable.Columns.Add("RECDT", oColumn);	
						oColumn = new SchemaColumn();
						oColumn.Name = "RECVER";
						oColumn.CommonID = "RecordedVersion";
						oColumn.DataType = "V";
					    oColumn.ParentObject = oTable;
					    oColumn.Length = 6;
					    oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;										
						oTable.Columns.Add("RECVER", oColumn);	
						oColumn = new SchemaColumn();
						oColumn.Name = "RESOLVECODE";
						oColumn.CommonID = "Resolution";
						oColumn.DataType = "V";
					    oColumn.ParentObject = oTable;
					    oColumn.Length = 10;
					    oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;										
						oColumn.FKey = "CDR.BusinessLicense.LICPROBRES";
					    oColumn.FKeyAsCommonID = "CDR.BusinessLicense.ProblemResolution";
					    oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("RESOLVECODE", oColumn);	
						oColumn = new SchemaColumn();
						oColumn.Name = "RESDT";
						oColumn.CommonID = "ResolutionDate";
						oColumn.DataType = "T";
					    oColumn.ParentObject = oTable;
					    oColumn.Length = 0;
					    oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;										
						oTable.Columns.Add("RESDT", oColumn);	
						oColumn = new SchemaColumn();
						oColumn.Name = "RESVER";
						oColumn.CommonID = "ResolutionVersion";
						oColumn.DataType = "V";
					    oColumn.ParentObject = oTable;
					    oColumn.Length = 6;
					    oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;										
						oTable.Columns.Add("RESVER", oColumn);	
						oColumn = new SchemaColumn();
						oColumn.Name = "RESBY";
						oColumn.CommonID = "ResolvedBy";
						oColumn.DataType = "V";
					    oColumn.ParentObject = oTable;
					    oColumn.Length = 12;
					    oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;										
						oColumn.FKey = "Resources.EMPLOYEE";
					    oColumn.FKeyAsCommonID = "Resources.Employee";
					    oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("RESBY", oColumn);	
						oColumn = new SchemaColumn();
						oColumn.Name = "APLICREVIEWKEY";
						oColumn.CommonID = "Review";
						oColumn.DataType = "I";
					    oColumn.ParentObject = oTable;
					    oColumn.Length = 0;
					    oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;										
						oColumn.FKey = "CDR.BusinessLicense.LICREVIEW";
					    oColumn.FKeyAsCommonID = "CDR.BusinessLicense.Review";
					    oColumn.FKeyColName = "APLICREVIEWKEY";
						oTable.Columns.Add("APLICREVIEWKEY", oColumn);	
						oColumn = new SchemaColumn();
                        oColumn.Name = "APLICPROBKEY";
                        oColumn.CommonID = "ReviewProblemKey";
						oColumn.DataType = "I";
					    oColumn.ParentObject = oTable;
					    oColumn.Length = 0;
					    oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;										
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_LICREVIEWPROB";
	                    oTable.PrimaryKeyColl.Add("APLICPROBKEY");
						oTable.Columns.Add("APLICPROBKEY", oColumn);
						m_SchemaTable = oTable;
					}
				} //lock
			} //if
			oTable = m_SchemaTable;
			return oResult;
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable ( out oTable );
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sTableName = null;
			return sTableName;
		}
		public override Result SetDataValue(string name, object value)
		{
			Result oReturn = Result.Success;
			switch (name.ToUpper())
			{
			case "ADDBY":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is string) {
					if ( (string) value != _reviewProblemBaseData.ADDBY )
					{
						_reviewProblemBaseData.SetDirty("ADDBY");
						_reviewProblemBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", _reviewProblemBaseData.ADDBY);
					}
					if ( IsEmptyValue(value) )
						_reviewProblemBaseData.SetNull("ADDBY");
					else
						_reviewProblemBaseData.SetNotNull("ADDBY");
                }
                else
                {
                    string[] args = {name, "System.String", Convert.ToString(value)};
                    oReturn = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", args));
                }
                break;
			case "ADDDTTM":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is DateTime) {
					if ( (DateTime) value != _reviewProblemBaseData.ADDDTTM )
					{
						_reviewProblemBaseData.SetDirty("ADDDTTM");
						_reviewProblemBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _reviewProblemBaseData.ADDDTTM);
					}
					if ( IsEmptyValue(value) )
						_reviewProblemBaseData.SetNull("ADDDTTM");
					else
						_reviewProblemBaseData.SetNotNull("ADDDTTM");
                }
                else
                {
                    string[] args = {name, "System.DateTime", Convert.ToString(value)};
                    oReturn = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", args));
                }
                break;
			case "APLICPROBKEY":
                if (value is int) {
					if ( (int) value != _reviewProblemBaseData.APLICPROBKEY )
					{
						_reviewProblemBaseData.SetDirty("APLICPROBKEY");
                        IsValid = false;
                        IsLoaded = false;
                        _reviewProblemBaseData.APLICPROBKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("APLICPROBKEY", _reviewProblemBaseData.APLICPROBKEY);
					}
					if ( IsEmptyValue(value) )
						_reviewProblemBaseData.SetNull("APLICPROBKEY");
					else
						_reviewProblemBaseData.SetNotNull("APLICPROBKEY");
                }
                else
                {
                    string[] args = {name, "System.Int32", Convert.ToString(value)};
                    oReturn = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", args));
                }
                break;
			case "APLICREVIEWKEY":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is int) {
					if ( (int) value != _reviewProblemBaseData.APLICREVIEWKEY )
					{
						_reviewProblemBaseData.SetDirty("APLICREVIEWKEY");
						_reviewProblemBaseData.APLICREVIEWKEY = (int)value;
						InternalOnPropertyChanged("APLICREVIEWKEY", _reviewProblemBaseData.APLICREVIEWKEY);
					}
					if ( IsEmptyValue(value) )
						_reviewProblemBaseData.SetNull("APLICREVIEWKEY");
					else
						_reviewProblemBaseData.SetNotNull("APLICREVIEWKEY");
                }
                else
                {
                    string[] args = {name, "System.Int32", Convert.ToString(value)};
                    oReturn = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", args));
                }
                break;
			case "COMMENTS":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is string) {
					if ( (string) value != _reviewProblemBaseData.COMMENTS )
					{
						_reviewProblemBaseData.SetDirty("COMMENTS");
						_reviewProblemBaseData.COMMENTS = (string)value;
						InternalOnPropertyChanged("COMMENTS", _reviewProblemBaseData.COMMENTS);
					}
					if ( IsEmptyValue(value) )
						_reviewProblemBaseData.SetNull("COMMENTS");
					else
						_reviewProblemBaseData.SetNotNull("COMMENTS");
                }
                else
                {
                    string[] args = {name, "System.String", Convert.ToString(value)};
                    oReturn = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", args));
                }
                break;
			case "MODBY":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is string) {
					if ( (string) value != _reviewProblemBaseData.MODBY )
					{
						_reviewProblemBaseData.SetDirty("MODBY");
						_reviewProblemBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", _reviewProblemBaseData.MODBY);
					}
					if ( IsEmptyValue(value) )
						_reviewProblemBaseData.SetNull("MODBY");
					else
						_reviewProblemBaseData.SetNotNull("MODBY");
                }
                else
                {
                    string[] args = {name, "System.String", Convert.ToString(value)};
                    oReturn = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", args));
                }
                break;
			case "MODDTTM":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is DateTime) {
					if ( (DateTime) value != _reviewProblemBaseData.MODDTTM )
					{
						_reviewProblemBaseData.SetDirty("MODDTTM");
						_reviewProblemBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _reviewProblemBaseData.MODDTTM);
					}
					if ( IsEmptyValue(value) )
						_reviewProblemBaseData.SetNull("MODDTTM");
					else
						_reviewProblemBaseData.SetNotNull("MODDTTM");
                }
                else
                {
                    string[] args = {name, "System.DateTime", Convert.ToString(value)};
                    oReturn = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", args));
                }
                break;
			case "PROBLEM":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is string) {
					if ( (string) value != _reviewProblemBaseData.PROBLEM )
					{
						_reviewProblemBaseData.SetDirty("PROBLEM");
						_reviewProblemBaseData.PROBLEM = (string)value;
						InternalOnPropertyChanged("PROBLEM", _reviewProblemBaseData.PROBLEM);
					}
					if ( IsEmptyValue(value) )
						_reviewProblemBaseData.SetNull("PROBLEM");
					else
						_reviewProblemBaseData.SetNotNull("PROBLEM");
                }
                else
                {
                    string[] args = {name, "System.String", Convert.ToString(value)};
                    oReturn = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", args));
                }
                break;
			case "RECBY":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is string) {
					if ( (string) value != _reviewProblemBaseData.RECBY )
					{
						_reviewProblemBaseData.SetDirty("RECBY");
						_reviewProblemBaseData.RECBY = (string)value;
						InternalOnPropertyChanged("RECBY", _reviewProblemBaseData.RECBY);
					}
					if ( IsEmptyValue(value) )
						_reviewProblemBaseData.SetNull("RECBY");
					else
						_reviewProblemBaseData.SetNotNull("RECBY");
                }
                else
                {
                    string[] args = {name, "System.String", Convert.ToString(value)};
                    oReturn = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", args));
                }
                break;
			case "RECDT":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is DateTime) {
					if ( (DateTime) value != _reviewProblemBaseData.RECDT )
					{
						_reviewProblemBaseData.SetDirty("RECDT");
						_reviewProblemBaseData.RECDT = (DateTime)value;
						InternalOnPropertyChanged("RECDT", _reviewProblemBaseData.RECDT);
					}
					if ( IsEmptyValue(value) )
						_reviewProblemBaseData.SetNull("RECDT");
					else
						_reviewProblemBaseData.SetNotNull("RECDT");
                }
                else
                {
                    string[] args = {name, "System.DateTime", Convert.ToString(value)};
                    oReturn = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", args));
                }
                break;
			case "RECVER":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is string) {
					if ( (string) value != _reviewProblemBaseData.RECVER )
					{
						_reviewProblemBaseData.SetDirty("RECVER");
						_reviewProblemBaseData.RECVER = (string)value;
						InternalOnPropertyChanged("RECVER", _reviewProblemBaseData.RECVER);
					}
					if ( IsEmptyValue(value) )
						_reviewProblemBaseData.SetNull("RECVER");
					else
						_reviewProblemBaseData.SetNotNull("RECVER");
                }
                else
                {
                    string[] args = {name, "System.String", Convert.ToString(value)};
                    oReturn = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", args));
                }
                break;
			case "RESBY":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is string) {
					if ( (string) value != _reviewProblemBaseData.RESBY )
					{
						_reviewProblemBaseData.SetDirty("RESBY");
						_reviewProblemBaseData.RESBY = (string)value;
						InternalOnPropertyChanged("RESBY", _reviewProblemBaseData.RESBY);
					}
					if ( IsEmptyValue(value) )
						_reviewProblemBaseData.SetNull("RESBY");
					else
						_reviewProblemBaseData.SetNotNull("RESBY");
                }
                else
                {
                    string[] args = {name, "System.String", Convert.ToString(value)};
                    oReturn = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", args));
                }
                break;
			case "RESDT":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is DateTime) {
					if ( (DateTime) value != _reviewProblemBaseData.RESDT )
					{
						_reviewProblemBaseData.SetDirty("RESDT");
						_reviewProblemBaseData.RESDT = (DateTime)value;
						InternalOnPropertyChanged("RESDT", _reviewProblemBaseData.RESDT);
					}
					if ( IsEmptyValue(value) )
						_reviewProblemBaseData.SetNull("RESDT");
					else
						_reviewProblemBaseData.SetNotNull("RESDT");
                }
                else
                {
                    string[] args = {name, "System.DateTime", Convert.ToString(value)};
                    oReturn = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", args));
                }
                break;
			case "RESOLVECODE":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is string) {
					if ( (string) value != _reviewProblemBaseData.RESOLVECODE )
					{
						_reviewProblemBaseData.SetDirty("RESOLVECODE");
						_reviewProblemBaseData.RESOLVECODE = (string)value;
						InternalOnPropertyChanged("RESOLVECODE", _reviewProblemBaseData.RESOLVECODE);
					}
					if ( IsEmptyValue(value) )
						_reviewProblemBaseData.SetNull("RESOLVECODE");
					else
						_reviewProblemBaseData.SetNotNull("RESOLVECODE");
                }
                else
                {
                    string[] args = {name, "System.String", Convert.ToString(value)};
                    oReturn = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", args));
                }
                break;
			case "RESVER":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is string) {
					if ( (string) value != _reviewProblemBaseData.RESVER )
					{
						_reviewProblemBaseData.SetDirty("RESVER");
						_reviewProblemBaseData.RESVER = (string)value;
						InternalOnPropertyChanged("RESVER", _reviewProblemBaseData.RESVER);
					}
					if ( IsEmptyValue(value) )
						_reviewProblemBaseData.SetNull("RESVER");
					else
						_reviewProblemBaseData.SetNotNull("RESVER");
                }
                else
                {
                    string[] args = {name, "System.String", Convert.ToString(value)};
                    oReturn = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", args));
                }
                break;
			
			default:
				oReturn = base.SetDataValue(name, value);
				break;
			}
			return oReturn;
		}
		public override void SetDefaultValues()
		{
			_reviewProblemBaseData.ADDBY = NullDefault.StringDefault;
			_reviewProblemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewProblemBaseData.APLICPROBKEY = NullDefault.IntDefault;
			_reviewProblemBaseData.APLICREVIEWKEY = NullDefault.IntDefault;
			_reviewProblemBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewProblemBaseData.MODBY = NullDefault.StringDefault;
			_reviewProblemBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewProblemBaseData.PROBLEM = NullDefault.StringDefault;
			_reviewProblemBaseData.RECBY = NullDefault.StringDefault;
			_reviewProblemBaseData.RECDT = NullDefault.DateTimeDefault;
			_reviewProblemBaseData.RECVER = NullDefault.StringDefault;
			_reviewProblemBaseData.RESBY = NullDefault.StringDefault;
			_reviewProblemBaseData.RESDT = NullDefault.DateTimeDefault;
			_reviewProblemBaseData.RESOLVECODE = NullDefault.StringDefault;
			_reviewProblemBaseData.RESVER = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
