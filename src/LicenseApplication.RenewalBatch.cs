using System;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.BatchProcessing;


namespace Welririx.CDR.BusinessLicense
{
	public partial class LicenseApplication
	{
		/// <summary>
		/// Processes the renewal of licenses.
		/// </summary>
		/// <param name="bStart">(boolean) Will match the filter values as prefixes if true.</param>
		/// <param name="dtLog">(System.Data.DataTable) Object that will contain information about the license being processed.</param>
		/// <param name="oTaskRun">(Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask)</param>
		/// <param name="nNumOfRecsToCommit">(System.Int32)  Number of licenses to render before committing changes.</param>
		/// <returns>
		/// <see cref="Welririx.Core.Result">Result</see>
		/// </returns>
		public Welririx.Core.Result RenewLicenses(bool bStart, ref DataTable dtLog, Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask oTaskRun, int nNumOfRecsToCommit)
		{
			Result res = Result.Success;

			Welririx.Core.Data.Paging.DataSetPager dsPager = null;
			int nRecsCommitted = 0;
			int nTotalCommitted = 0;

			res = GetLicensesToRenew(bStart, out dsPager);

			// Pager tables count as empty when there are no matching rows; in that case nothing is
			// logged, no transaction is opened and the result from the query is returned as is.
			if (res.IsSuccess && (dsPager != null) && (dsPager.Tables[0].Rows.Count > 0) && res.IsSuccess)
			{
				// create new log line for the total number of licenses to be processed
				string msg = "";
				string log = "";
				Result tempResult = Result.Success;
				tempResult = LoadLocalString(ref msg, "BatchTotal");
				if (tempResult.IsSuccess)
				{
					log = string.Format(msg, dsPager.Tables[0].Rows.Count.ToString());
					dtLog.Rows.Add(new object[] { "Total", log });
				}

				// A failed user load skips the whole loop, so only the "Total" log line is written
				// and no license is touched.
				Welririx.Core.Data.Paging.DataTablePager pt = dsPager.Tables[0];
				res = oTaskRun.User.Load();

				if (res.IsSuccess)
				{
					foreach (DataRow row in pt.Rows)
					{
						// If we have already committed the set number of records and the task satus is pending a request to stop, stop halt
						// (the counter is back to 0 after each commit, so a halt waits for the open batch to be committed)
						if (nRecsCommitted == 0
							&& oTaskRun.Status == Welririx.Core.BatchProcessing.BatchTaskStatus.PendingHalt)
						{
							this.Halt(oTaskRun);
						}

						// if the halt task was called, stop the current process
						if (m_HaltRenewProcess)
							break;

						// if this is the beginning of a set of records to be committed, begin the transaction
						if (nRecsCommitted == 0)
						{
							// A transaction opens only when the counter is 0, that is, on the
							// first row or after a commit or rollback reset it. Each group of up
							// to nNumOfRecsToCommit licenses therefore shares one transaction.
							res = BeginTransaction("RenewLicenses");
						}



						if (res.IsSuccess)
						{
							try
							{
								if (res.IsSuccess || (!res.IsSuccess && (res.Severity != ResultSeverity.Severe)))
								{
									if (!m_HaltRenewProcess)
									{
										// A fresh component is made for each row, so state loaded
										// for one license never carries over to the next. The
										// filter values held on this instance are left unchanged.
										LicenseApplication oLicenseApplication =
											(LicenseApplication)ServerApplication.NewComponent
											("Welririx.CDR.BusinessLicense.LicenseApplication",
											 null, oTaskRun.User);

										// A null key or a failed component creation skips the row
										// with no log line, yet the counters below still advance,
										// so the row counts toward the commit batch.
										if ((row[0] != System.DBNull.Value) && (oLicenseApplication != null))
										{
											oLicenseApplication.LicenseKey = GetProvider().GetInt(row[0]);
											res = oLicenseApplication.LoadByKey();

											// the following sets a flag to disable the nextstate formula so it cannot be manipulated
											if (res.IsSuccess)
											{
												// The flag is set on this instance, not on the
												// per-row component, before ProcessNextState runs.
												this.SetEndorsementProcessState(true);
												res = oLicenseApplication.ProcessNextState();
											}

											// A failed load or state change is logged as "Error"
											// but leaves res failed, so the rollback below undoes
											// every uncommitted license in the current batch,
											// including ones already logged as successes.
											if (!res.IsSuccess)
											{
												string msg1 = "";
												string log1 = "";
												Result tempResult1 = Result.Success;
												tempResult1 = LoadLocalString(ref msg1, "BatchRenewLog");
												if (tempResult1.IsSuccess)
												{
													log1 = string.Format(msg1, oLicenseApplication.LicenseNumber, res.Description);
													dtLog.Rows.Add(new object[] { "Error", log1 });
												}
											}
											else
											{
												string msg1 = "";
												string log1 = "";
												Result tempResult1 = Result.Success;
												tempResult1 = LoadLocalString(ref msg1, "BatchSuccessLog");
												if (tempResult1.IsSuccess)
												{
													log1 = string.Format(msg1, oLicenseApplication.LicenseNumber);
													dtLog.Rows.Add(new object[] { LicenseApplication.m_SUCCESS, log1 });
												}
											}
										}
									}
								}

								// Counters advance for every row that reaches here, whether or not
								// it was processed successfully.
								nRecsCommitted++;
								nTotalCommitted++;
							}
							catch (System.Exception ex)
							{
								res = new Result(
									(int)CDRBusinessLicenseAppErrors.LICENSE_APPLY_FOLLOW_UP_PROCESS_ERROR,
									ResultSeverity.Severe,
									"An error occurred: " + ex.Message,
									ex
									);

								// An exception rolls back here and resets the counter. res is
								// Severe, so the rollback below runs a second time for the same
								// row.
								res += RollBackTransaction("RenewLicenses");
								nRecsCommitted = 0;

								dtLog.Rows.Add(new object[] { "Error", ex.ToString() });
							}
						}


						if (res.IsSuccess)
						{
							// A commit happens once the batch is full, or once the running total
							// reaches the row count, so a final partial batch is still committed.
							// Example: 25 rows with a batch of 10 commit after rows 10, 20 and 25.
							if ((nRecsCommitted >= nNumOfRecsToCommit) || (pt.Rows.Count <= nTotalCommitted))
							{
								res = CommitTransaction("RenewLicenses");
								nRecsCommitted = 0;
							}
						}

						if (!res.IsSuccess)
						{
							// A failed row rolls back its batch and resets the counter, so the next
							// row begins a new batch (its result replaces res) and processing goes on.
							// If the last row fails, res stays failed and RunRenew writes no task log.
							res += RollBackTransaction("RenewLicenses");
							nRecsCommitted = 0;
						}
					}
				}
			}
			return res;
		}


		/// <summary>
		/// 	Calculates the next renewal date by calling this License's Type's NextRenewalDateFormula.
		/// </summary>
		/// <returns>
		/// <see cref="Welririx.Core.Result">Result</see>
		/// </returns>
		public Welririx.Core.Result CalculateLicenseNextRenewalDate(out DateTime NextRenewal)
		{
			Result res = Result.Success;
			// 1/1/0001 is returned when there is no formula, the formula fails, or it returns
			// something other than a DateTime. Callers have to test for that value.
			DateTime dtRenwal = new DateTime(1, 1, 1);
			NextRenewal = dtRenwal;
			//Call the user defined business rule.

			if (LicenseType.NextRenewalDateFormula.HandlerKey > 1)
			{
				object val;
				res = ServerApplication.InvokeSpecificEvent(
					LicenseType.NextRenewalDateFormula.HandlerKey,
					this.UserInfo,
					out val,
					this
					);

				// The exact-type check rejects boxed values of any other type, such as strings,
				// rather than converting them.
				if (res.IsSuccess && (val != null) && (val.GetType() == typeof(DateTime)))
				{
					NextRenewal = (DateTime)val;
				}
			}
			return res;
		}


		/// <summary>
		/// Gets the licenses to renew.
		/// </summary>
		/// <param name="bStart">if set to <c>true</c> [b start].</param>
		/// <param name="dsRet">(Welririx.Core.Data.Paging.DataSetPager) Dataset object containing licenses to renew.</param>
		/// <returns>
		/// <see cref="Welririx.Core.Result">Result</see>
		/// </returns>
		private Welririx.Core.Result GetLicensesToRenew(bool bStart, out Welririx.Core.Data.Paging.DataSetPager dsRet)
		{
			Result res = Result.Success;
			string strStar = null;

			string dbSchema = "CDR.BusinessLicense";
			string tableCommonID = "LicenseApplication";
			Welririx.Core.Data.Paging.DataSetPager dsPager = null;

			// With bStart set, each filter value gets a trailing "%". For example, type "RET"
			// matches "RET", "RETAIL" and so on. Without it only the plain value is passed to the
			// StartLike comparison.
			if (bStart)
				strStar = "%";
			else
				strStar = "";

			Welririx.Core.Data.DBOperativeCollection columns =
				new Welririx.Core.Data.DBOperativeCollection();

			columns.Add(new Welririx.Core.Data.IDOperativeByCommonID(dbSchema, tableCommonID + ".LicenseKey"));

			// License conditions.
			Welririx.Core.Data.DBOperativeCollection conditions = new Welririx.Core.Data.DBOperativeCollection();

			// A filter counts as unset when it is null, empty or a single space; unset filters add
			// no condition, so they match all licenses.
			if (LicenseType.LicenseType != null && LicenseType.LicenseType.Length>0 &&  !LicenseType.LicenseType.Equals(" "))
			{
				conditions.Add(
					new Welririx.Core.Data.IDOperativeByCommonID(
					 dbSchema,
					 tableCommonID + ".LicenseType.LicenseType",
					 Welririx.Core.Data.ComparisonOperator.StartLike,
						LicenseType.LicenseType + strStar));
			}

			if (LicenseCategory.Code != null && LicenseCategory.Code.Length>0 && !LicenseCategory.Code.Equals(" "))
			{
				conditions.Add(
					new Welririx.Core.Data.IDOperativeByCommonID(
					 dbSchema,
					 tableCommonID + ".LicenseCategory.Code",
					 Welririx.Core.Data.ComparisonOperator.StartLike,
						LicenseCategory.Code + strStar));
			}

			if (Priority.Code != null && Priority.Code.Length>0 && !Priority.Code.Equals(" "))
			{
				conditions.Add(
					new Welririx.Core.Data.IDOperativeByCommonID(
					 dbSchema,
					 tableCommonID + ".Priority.Code",
					 Welririx.Core.Data.ComparisonOperator.StartLike,
						Priority.Code + strStar));
			}

			if (Licensee.Identity.LastName != null && Licensee.Identity.LastName.Length>0 && !Licensee.Identity.LastName.Equals(" "))
			{
				conditions.Add(
					new Welririx.Core.Data.IDOperativeByCommonID(
					 dbSchema,
					 tableCommonID + ".Licensee.Identity.LastName",
					 Welririx.Core.Data.ComparisonOperator.StartLike,
						Licensee.Identity.LastName + strStar));
			}


			// only add the date condition when it has been supplied
			if (ExpireDateTime.CompareTo(DateTime.MinValue) != 0)
			{
				// The year check also leaves out any date in year 1, not only DateTime.MinValue.
				// Licenses match when they expire on or before the given date.
				if (ExpireDateTime.Year > 1)
				{
					conditions.Add(
						new Welririx.Core.Data.IDOperativeByCommonID(
							dbSchema,
							tableCommonID + ".ExpireDateTime",
							Welririx.Core.Data.ComparisonOperator.LessOrEqual,
							ExpireDateTime
						)
					);
				}
			}

			Welririx.Core.Data.DataSource dataSource = new Welririx.Core.Data.DataSource();

			if (dataSource != null)
			{
				Welririx.Core.Data.SchemaLoader sl = ServerApplication.GetSchemaLoader(GetProvider());
				Welririx.Core.Data.CDBSchema schema = null;
				// The joined tables are added to the schema so that the dotted filter columns
				// above can resolve. The first failure stops the remaining steps and no query
				// runs.
				res = sl.GenerateSchemaByCommonID(dbSchema, "LicenseApplication", ref schema);
				if (res.IsSuccess)
					res = sl.AddToSchemaByCommonID(dbSchema, "LicenseApplication.LicenseType", ref schema);
				if (res.IsSuccess)
					res = sl.AddToSchemaByCommonID(dbSchema, "LicenseApplication.Licensee", ref schema);
				if (res.IsSuccess)
					res = sl.AddToSchemaByCommonID(dbSchema, "LicenseApplication.Licensee.Identity", ref schema);
				if (res.IsSuccess)
					res = sl.AddToSchemaByCommonID(dbSchema, "LicenseApplication.LicenseCategory", ref schema);
				if (res.IsSuccess)
					res = sl.AddToSchemaByCommonID(dbSchema, "LicenseApplication.Priority", ref schema);

				if (res.IsSuccess)
				{
					res = dataSource.Init(schema, GetProvider());
					if (res.IsSuccess)
					{
						res = dataSource.Select_AsSingleTable(columns, conditions, null, ref dsPager);
					}
				}
			}
			// dsRet stays null whenever the schema build or the query fails.
			dsRet = dsPager;
			return res;
		}


		/// <summary>
		/// Gets the next process state.
		/// </summary>
		/// <param name="oNextState">The next process state.</param>
		/// <returns>
		/// <see cref="Welririx.Core.Result">Result</see>
		/// </returns>
		public Welririx.Core.Result GetNextProcessState(out ILicenseProcessState oNextState)
		{
			Result res = Result.Success;
			string strNextState = "";
			oNextState = null;

			// Validade whether the license type and process state are the same.
			if (!IsCurrentMilestoneValid())
			{
				string eDesc = @"The {0} milestone is associated with License Type {1}, not License Type {2}.  Next milestone processing cannot be done for license {3}.";
				string eDescKey = "";
				this.LoadLocalString(ref eDesc, "ApplicationTypeAndMilestoneNotAssociated");
				eDescKey = string.Format(
					eDesc,
					new object[] { this.ProcessState.Code, this.ProcessState.LicenseType.LicenseType, this.LicenseType.LicenseType, this.LicenseNumber }
					);
				res = res + new Result(
					(int)CDRBusinessLicenseAppErrors.LICENSE_APP_PROCESS_STATE,
					ResultSeverity.Error,
					eDescKey);
			}
			else
			{
				//Call the user defined business rule.
				if (ProcessState.NextStateFormula.HandlerKey > 1)
				{
					object val;
					string sPS = "";
					res = ServerApplication.InvokeSpecificEvent(
						ProcessState.NextStateFormula.HandlerKey,
						this.UserInfo,
						out val,
						this
						);

					if (res.IsSuccess && (val != null))
					{
						// The cast throws when the formula returns a value that is not a string.
						sPS = (string)val;
						res = ValidateProcessState(sPS, out oNextState);
					}
				}

				//Get State if Formula is not used or Invalid
				if ((oNextState == null) &&
					(ProcessState.DefaultNextState.Code.Length > 0) &&
					ProcessState.DefaultNextState.Code.CompareTo(" ") != 0)
				{
					strNextState = ProcessState.DefaultNextState.Code;
					res = ValidateProcessState(strNextState, out oNextState);
				}
				if (oNextState == null)
				{
					// The missing-state message is added with severity None. Whether res stays a
					// success depends on how Result treats that severity, so callers should also
					// check oNextState for null.
					res = res.Add(
						(int)CDRBusinessLicenseAppErrors.INVALID_NEXT_PROCESS_STATE,
						ResultSeverity.None,
						"There is no Next Process State specified");
				}
			}
			return res;
		}


		private Welririx.Core.Result ValidateProcessState(string sPS, out ILicenseProcessState oNextState)
		{
			Result res = Result.Success;
			oNextState = null;
			ILicenseProcessState ilps =
				(ILicenseProcessState)ServerApplication.NewComponent
					("Welririx.CDR.BusinessLicense.LicenseProcessState",
					null, this.UserInfo);

			// A null code or a failed component returns success with a null oNextState.
			if (ilps != null && sPS != null)
			{
				ilps.Code = sPS;
				ilps.LicenseType = LicenseType;
				res = ilps.LoadByID();

				// Key values of 1 or less count as "not found", and so do load failures. Both are
				// reported with the expired-state code.
				if ((res.IsSuccess) &&
					(ilps.ProcessStateKey > 1))
				{
					// A DateTime whose Year is 1 is the default value: the date is unset and not checked.
					if (ilps.ExpireDate.Year > 1)
					{
						if (ilps.ExpireDate.CompareTo(ServerApplication.GetDateNow()) < 0)
							//Invalid Next State: Current Expired State.
							res = res.Add((int)CDRBusinessLicenseAppErrors.INVALID_NEXTSTATE_CURR_EXP, ResultSeverity.Critical, "Invalid Process State");
					}
					if (res.IsSuccess)
					{
						if (ilps.EffectiveDate.Year > 1)
						{
							if (ilps.EffectiveDate.CompareTo(ServerApplication.GetDateNow()) > 0)
								//Invalid Next State: Next State not yet Effective.
								res = res.Add((int)CDRBusinessLicenseAppErrors.INVALID_NEXTSTATE_NEXT_STATE_NOT_EFFECTIVE, ResultSeverity.Critical, "Invalid Process State");
						}
					}
					if (res.IsSuccess)
					{
						oNextState = ilps;
					}
				}
				else
					res = res.Add((int)CDRBusinessLicenseAppErrors.INVALID_NEXTSTATE_CURR_EXP, ResultSeverity.Critical, "Invalid Process State");
			}
			return res;
		}


		/// <summary>
		/// Gets the Expriration Date by Calling this License's Type's ExpirationDateFormula..
		/// </summary>
		/// <param name="ExpirationDate">The expiration date.</param>
		/// <returns>
		/// <see cref="Welririx.Core.Result">Result</see>
		/// </returns>
		public Welririx.Core.Result CalculateLicenseExpirationDate(out DateTime ExpirationDate)
		{
			Result res = Result.Success;
			DateTime dtRenwal = new DateTime(1, 1, 1);
			ExpirationDate = dtRenwal;
			//Call the user defined business rule.

			if (LicenseType.ExpirationDateFormula.HandlerKey > 1)
			{
				object val;
				res = ServerApplication.InvokeSpecificEvent(
					LicenseType.ExpirationDateFormula.HandlerKey,
					this.UserInfo,
					out val,
					this
					);

				if (res.IsSuccess && (val != null) && (val.GetType() == typeof(DateTime)))
				{
					ExpirationDate = (DateTime)val;
				}
			}
			return res;
		}

		/// <summary>
		/// Will add expiration days from this License's Type to this License's ExpireDate and set the <see cref="LicenseApplication.GracePeriodExpireDate">Grace Period Expire Date</see>.
		/// </summary>
		/// <returns>
		/// <see cref="Welririx.Core.Result">Result</see>
		/// </returns>
		public Welririx.Core.Result CalculateGracePeriodExpirationDate()
		{
			Result res = Result.Success;
			DateTime date;
			date = ExpireDateTime;
			// An unset expiry gives an unset grace date, so the default is never shifted by
			// GracePeriodDays.
			if (date.Equals(NullDefault.DateTimeDefault))
			{
				GracePeriodExpireDate = NullDefault.DateTimeDefault;
			}
			else
			{
				// For example, expiry 10 Mar with GracePeriodDays 30 gives 9 Apr. Negative days
				// move the date earlier.
				GracePeriodExpireDate = this.ExpireDateTime.AddDays(LicenseType.GracePeriodDays);
			}
			return res;
		}


		/// <summary>
		/// Loads the application of this license.
		/// </summary>
		/// <returns>
		/// <see cref="Welririx.Core.Result">Result</see>
		/// </returns>
		public Welririx.Core.Result LoadAllLicenseCollections()
		{
			Result res = Result.Success;

			if (res.IsSuccess)
			{
				res = Application.LoadByKey();
			}

			return res;
		}

		private Welririx.Core.Result ChangeCheckStatusData(ref System.Data.DataTable dtStatus, System.Data.DataRow oldRow, System.Data.DataRow newRow)
		{
			Result res = Result.Success;

			if (dtStatus != null)
			{
				foreach (System.Data.DataRow row in dtStatus.Rows)
				{
					// Rows match on the first six columns without regard to case, and only the
					// first matching row is replaced. Both rows need at least six columns.
					if (row[0].ToString().ToUpper() == oldRow[0].ToString().ToUpper() &&
						row[1].ToString().ToUpper() == oldRow[1].ToString().ToUpper() &&
						row[2].ToString().ToUpper() == oldRow[2].ToString().ToUpper() &&
						row[3].ToString().ToUpper() == oldRow[3].ToString().ToUpper() &&
						row[4].ToString().ToUpper() == oldRow[4].ToString().ToUpper() &&
						row[5].ToString().ToUpper() == oldRow[5].ToString().ToUpper())
					{
						row[0] = newRow[0];
						row[1] = newRow[1];
						row[2] = newRow[2];
						row[3] = newRow[3];
						row[4] = newRow[4];
						row[5] = newRow[5];
						break;
					}
				}
			}

			return res;
		}

		private void SetPrimaryKeys(ref System.Data.DataTable dtStatus)
		{
			System.Data.DataColumn[] oPrimaryKey = new System.Data.DataColumn[1];

			System.Data.DataColumn oPrimaryKeyColumn = new System.Data.DataColumn();
			oPrimaryKeyColumn.DataType = System.Type.GetType("System.String");
			oPrimaryKeyColumn.ColumnName = "gcPrimaryKey";
			// The key column is added empty. Setting it as the primary key needs the table to have
			// no rows, or rows with unique values in it.
			dtStatus.Columns.Add(oPrimaryKeyColumn);
			oPrimaryKey[0] = oPrimaryKeyColumn;
			dtStatus.PrimaryKey = oPrimaryKey;
		}


		/// <summary>
		/// The <see cref="Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask">IWelririxBatchTask</see> calls this method in a seperate thread to run a batch process task.
		/// </summary>
		/// <param name="oTaskRun">The <see cref="Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask">IWelririxBatchTask</see> object that is calling.</param>
		/// <returns> 
		/// <see cref="Welririx.Core.Result">Result</see>
		/// </returns>
		public Welririx.Core.Result Run(Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask oTaskRun)
		{
			Result res = Result.Success;

			// int.Parse throws when TaskType is not numeric. Task types not listed below return
			// success with nothing done.
			int nTaskType = int.Parse(oTaskRun.Schedule.Task.TaskType);
			switch (nTaskType)
			{
				case (int)BusinessLicenseBatchTaskType.LicenseRenewal:
					res = RunRenew(oTaskRun);
					break;
				case (int)BusinessLicenseBatchTaskType.PeriodicGeneration:
					res = RunPeriodicGeneration(oTaskRun);
					break;
				case (int)BusinessLicenseBatchTaskType.PreparePeriodicSchedules:
					res = RunPreparePeriodicSchedules(oTaskRun);
					break;
				case (int)BusinessLicenseBatchTaskType.LicenseNextState:
					res = RunNextState(oTaskRun);
					break;
			}
			return res;
		}


		/// <summary>
		/// The <see cref="Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask">IWelririxBatchTask</see> calls this method in a seperate thread when Run() is completed, will not be called if Halt() is called.
		/// </summary>
		/// <param name="oTaskRun">The <see cref="Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask">IWelririxBatchTask</see> object that is calling.</param>
		/// <returns> 
		/// <see cref="Welririx.Core.Result">Result</see>
		/// </returns>
		public Welririx.Core.Result Complete(Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask oTaskRun)
		{
			Result res = Result.Success;
			return res;
		}


		/// <summary>
		/// The <see cref="Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask">IWelririxBatchTask</see> calls this method in a seperate thread when HaltByThreadOnly() is called.
		/// </summary>
		/// <param name="oTaskRun">The <see cref="Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask">IWelririxBatchTask</see> object that is calling.</param>
		/// <returns> 
		/// <see cref="Welririx.Core.Result">Result</see>
		/// </returns>
		public Welririx.Core.Result Halt(Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask oTaskRun)
		{
			Result res = Result.Success;
			// Both flags are set because one Halt serves both the renewal and the next-state
			// loops. Loops check them only between rows.
			m_HaltRenewProcess = true;
			m_HaltProcessNextStage = true;
			return res;
		}


		/// <summary>
		/// Runs the renew.
		/// </summary>
		/// <param name="oTaskRun">The <see cref="Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask">IWelririxBatchTask</see> object that is calling.</param>
		/// <returns>
		/// <see cref="Welririx.Core.Result">Result</see>
		/// </returns>
		private Welririx.Core.Result RunRenew(Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask oTaskRun)
		{
			Result res = Result.Success;
			DataTable dtLog = new DataTable();
			DateTime dtDateNow = ServerApplication.GetDateNow();

			if (dtLog != null)
			{
				dtLog.Columns.Add("gcStatus", typeof(string));
				dtLog.Columns.Add("gcError", typeof(string));
			}

			LicenseApplication oLicenseApp =
				(LicenseApplication)ServerApplication.NewComponent
				("Welririx.CDR.BusinessLicense.LicenseApplication",
				 null, oTaskRun.User);


			BusinessLicenseBatchConfig oConfig = new BusinessLicenseBatchConfig();


			if ((oLicenseApp != null) && (oConfig != null))
			{
				// get the LicenseApplication filter data from the TASK.
				XmlSerializer deserializer = new XmlSerializer(typeof(BusinessLicenseBatchConfig));
				// The condition text is deserialized with DTDs prohibited and no resolver, so
				// external entities and DTD declarations are not processed. Bad XML throws here.
				StringReader reader = new StringReader(oTaskRun.Schedule.Task.Condition.ToString());
				XmlReaderSettings settings = new XmlReaderSettings();
				settings.DtdProcessing = DtdProcessing.Prohibit;
				settings.XmlResolver = null;
				using (XmlReader xmlReader = XmlReader.Create(reader, settings))
				{
					oConfig = (BusinessLicenseBatchConfig)deserializer.Deserialize(xmlReader);
				}

				// populate all the filter information.
				if (oConfig.LicenseType.Length > 0)
				{
					oLicenseApp.LicenseType.LicenseType = oConfig.LicenseType;
				}
				if (oConfig.LicenseCategory.Length > 0)
				{
					oLicenseApp.LicenseCategory.Code = oConfig.LicenseCategory;
				}
				if (oConfig.Priority.Length > 0)
				{
					oLicenseApp.Priority.Code = oConfig.Priority;
				}
				if (oConfig.Licensee.Length > 0)
				{
					oLicenseApp.Licensee.Identity.LastName = oConfig.Licensee;
				}
				// The cutoff is now plus nNumOfDays, so licenses expiring within that window,
				// including ones already expired, are selected. Zero or negative values use now.
				if (oConfig.nNumOfDays > 0)
				{
					oLicenseApp.ExpireDateTime = dtDateNow.AddDays(oConfig.nNumOfDays);
				}
				else
				{
					oLicenseApp.ExpireDateTime = dtDateNow;
				}

				// process the renewal.
				res = oLicenseApp.RenewLicenses(
					true,
					ref dtLog,
					oTaskRun,
					oConfig.nNumOfRecsToCommit);

				// check n see if any rows were processed successfully, then add a log line indicating how many were processed successfully
				if ((res.IsSuccess) && (dtLog.Rows.Count > 0))
				{
					Int32 nNoOfValidRecords = 0;
					TaskLog oTaskLog = null;

					// Only "Error" rows go to the task log. "Total" rows also count toward
					// nNumOfValidRecords, so the success count is one higher than the number of
					// licenses that succeeded.
					foreach (DataRow row in dtLog.Rows)
					{
						if (row[0].ToString() == "Error")
						{
							oTaskLog =
								(TaskLog)ServerApplication.NewComponent
								("Welririx.Core.BatchProcessing.TaskLog",
								 null, this.UserInfo);

							if (oTaskLog != null)
								res = res + oTaskLog.AddLog(
									oTaskRun.Schedule.ScheduleKey,
									row[0].ToString(),
									row[1].ToString());
						}
						else
						{
							nNoOfValidRecords++;
						}
					}

					// meaning one or more records were processed successfully
					if (nNoOfValidRecords > 0)
					{
						string msg = "";
						string log = "";
						Result tempResult = Result.Success;
						tempResult = LoadLocalString(ref msg, "BatchTotalSuccess");
						if (tempResult.IsSuccess)
						{
							log = string.Format(msg, nNoOfValidRecords.ToString());
							// The TotalSuccess line is added only to the local table and is not
							// written to the task log here.
							dtLog.Rows.Add(new object[] { "TotalSuccess", log });
						}
					}
				}
			}

			return res;
		}


		/// <summary>
		/// Runs the next state non remote.
		/// </summary>
		/// <param name="oTaskRun">The <see cref="Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask">IWelririxBatchTask</see> object that is calling.</param>
		/// <returns>
		/// <see cref="Welririx.Core.Result">Result</see>
		/// </returns>
		private Welririx.Core.Result RunNextState(Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask oTaskRun)
		{
			Result res = Result.Success;
			DataTable dtLog = new DataTable();

			if (dtLog != null)
			{
				dtLog.Columns.Add("gcStatus", typeof(string));
				dtLog.Columns.Add("gcError", typeof(string));
			}

			// Create new next state batch configuration.
			BusinessLicenseNextStateBatchConfig oNextStateBatchConfig = new BusinessLicenseNextStateBatchConfig();

			if (oNextStateBatchConfig != null)
			{
				// Get the LicenseApplication filter data from the TASK.
				XmlSerializer deserializer = new XmlSerializer(typeof(BusinessLicenseNextStateBatchConfig));
				StringReader reader = new StringReader(oTaskRun.Schedule.Task.Condition.ToString());
				XmlReaderSettings settings = new XmlReaderSettings();
				settings.DtdProcessing = DtdProcessing.Prohibit;
				settings.XmlResolver = null;
				using (XmlReader xmlReader = XmlReader.Create(reader, settings))
				{
					oNextStateBatchConfig = (BusinessLicenseNextStateBatchConfig)deserializer.Deserialize(xmlReader);
				}

				// Process the Next State.
				res = NextStateProcessing(false, ref dtLog, oTaskRun, oNextStateBatchConfig);

				// Check if any rows are processed successfully, or
				// add a log line indicating how many rows are processed successfully.
				if ((res.IsSuccess) && (dtLog.Rows.Count > 0))
				{
					Int32 nNoOfValidRecords = 0;
					TaskLog oTaskLog = null;

					foreach (DataRow row in dtLog.Rows)
					{
						if (row[0].ToString() == "Error")
						{
							oTaskLog = (TaskLog)ServerApplication.NewComponent
								("Welririx.Core.BatchProcessing.TaskLog", null, this.UserInfo);

							if (oTaskLog != null)
							{
								res = res + oTaskLog.AddLog(
									oTaskRun.Schedule.ScheduleKey,
									row[0].ToString(),
									row[1].ToString());
							}
						}
						else
						{
							nNoOfValidRecords++;
						}
					}

					// Meaning one or more records were processed successfully.
					if (nNoOfValidRecords > 0)
					{
						string msg = "";
						string log = "";
						Result tempResult = Result.Success;
						tempResult = LoadLocalString(ref msg, "BatchTotalSuccess");
						if (tempResult.IsSuccess)
						{
							log = string.Format(msg, nNoOfValidRecords.ToString());
							dtLog.Rows.Add(new object[] { "TotalSuccess", log });
						}
					}
				}
			}

			return res;
		}

	}
}
