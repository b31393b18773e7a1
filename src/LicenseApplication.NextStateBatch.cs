/*
 * Selects license applications that match a batch configuration and moves each one to its next
 * state, committing the work in chunks. It also stamps a prefixed license number and adds the
 * linked sites of an application's primary site. NextStateProcessing gets a pager of keys from
 * GetApplicationsToProcessNextState. For each key it loads a fresh LicenseApplication under the
 * batch task's user and calls ProcessNextState. Every outcome goes to the caller's dtLog table.
 * The halt flag m_HaltProcessNextStage and the open transaction are shared across rows.
 * FillLinkedProperties works on this instance's Address, Asset and AssociatedProperties and adds
 * entries flagged as linked locations.
 */
using Welririx.AssetManagement;
using Welririx.AssetManagement.Building;
using Welririx.AssetManagement.BusinessLogic.AssetTypeRuleEngine;
using Welririx.AssetManagement.BusinessLogic.MappingService;
using Welririx.AssetManagement.Party;
using Welririx.CDR;
using Welririx.CDR.BusinessLicense.LicenseApplicationDataCNSvc;
using Welririx.CDR.BusinessLogic.Rules;
using Welririx.CDR.Party;
using Welririx.CDR.Party.BusinessLogic.Rules;
using Welririx.CDR.Property;
using Welririx.CDR.Property.BusinessLogic;
using Welririx.Compression;
using Welririx.Core;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;
using Welririx.Core.Collections;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.ResultLog;
using Welririx.Core.Serialization;
using Welririx.GISLib;
using Welririx.Property;
using System;
using System.Data;

namespace Welririx.CDR.BusinessLicense
{
	public partial class LicenseApplication : LicenseApplicationBase, ILicenseApplication
	{
		/// <summary>
		/// Builds a single-table select of LicenseApplication keys, filtered by type, category,
		/// priority and optionally a date column, and returns it through dsRet. The returned Result
		/// reflects the first failing schema, init or select step, or success.
		/// </summary>
		private Result GetApplicationsToProcessNextState(bool bStart, out DataSetPager dsRet, BusinessLicenseNextStateBatchConfig NSBC)
		{
			Result result = Result.Success;
			string strStar;
			DataSetPager ds = null;
			// With bStart true, each filter value gets a trailing "%": LicenseType "BL" becomes
			// "BL%". Otherwise the value is passed unchanged.
			if (bStart)
			{
				strStar = "%";
			}
			else
			{
				strStar = "";
			}
			// Only the key column is selected, and NextStateProcessing reads it as row[0].
			DBOperativeCollection columns = new DBOperativeCollection();
			((GenericCollection<IDOperative>)columns).Add((IDOperative)new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseKey"));
			DBOperativeCollection conditions = new DBOperativeCollection();
			// A filter is skipped when its value is null, empty or exactly one space. Two spaces
			// ("  ") is still used as a filter value.
			if (NSBC.LicenseType != null && NSBC.LicenseType.Length > 0 && NSBC.LicenseType != " ")
			{
				((GenericCollection<IDOperative>)conditions).Add((IDOperative)new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseType.LicenseType", (ComparisonOperator)6, NSBC.LicenseType + strStar));
			}
			if (NSBC.LicenseCategory != null && NSBC.LicenseCategory.Length > 0 && NSBC.LicenseCategory != " ")
			{
				((GenericCollection<IDOperative>)conditions).Add((IDOperative)new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseCategory.Code", (ComparisonOperator)6, NSBC.LicenseCategory + strStar));
			}
			if (NSBC.Priority != null && NSBC.Priority.Length > 0 && NSBC.Priority != " ")
			{
				((GenericCollection<IDOperative>)conditions).Add((IDOperative)new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.Priority.Code", (ComparisonOperator)6, NSBC.Priority + strStar));
			}
			// A date filter is added only for Expired or Inactive. Both conditions test the same
			// column, one against the literal "null" and one against the server's current date.
			// Any other FilterBy value adds no date condition.
			DBOperativeCollection dateConditions = new DBOperativeCollection();
			if (NSBC.FilterBy == ProcessLicenseNextStateFilterBy.Expired)
			{
				((GenericCollection<IDOperative>)dateConditions).Add((IDOperative)new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.ExpireDateTime", (ComparisonOperator)12, "null"));
				((GenericCollection<IDOperative>)dateConditions).Add((IDOperative)new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.ExpireDateTime", (ComparisonOperator)0, ServerApplication.GetDateNow()));
			}
			else if (NSBC.FilterBy == ProcessLicenseNextStateFilterBy.Inactive)
			{
				((GenericCollection<IDOperative>)dateConditions).Add((IDOperative)new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.InactiveDateTime", (ComparisonOperator)12, "null"));
				((GenericCollection<IDOperative>)dateConditions).Add((IDOperative)new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.InactiveDateTime", (ComparisonOperator)0, ServerApplication.GetDateNow()));
			}
			// The date pair is wrapped in one nested collection, so its two conditions are joined
			// to each other with the given concatinators and joined to the other filters as a
			// single unit.
			if (((GenericCollection<IDOperative>)dateConditions).Count > 0)
			{
				((GenericCollection<IDOperative>)conditions).Add((IDOperative)new IDOpNestCollection(dateConditions, (Concatinator)1, (Concatinator)0));
			}
			DataSource dataSource = new DataSource();
			if (dataSource != null)
			{
				// The schema comes from the user's default provider. LicenseType, LicenseCategory
				// and Priority are added to it so the condition paths used above resolve. Each
				// step runs only if the previous one succeeded.
				SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(((ITransactable)this).UserInfo.UsersDefaultProvider);
				CDBSchema schema = null;
				result = schemaLoader.GenerateSchemaByCommonID("CDR.BusinessLicense", "LicenseApplication", ref schema);
				if (result.IsSuccess)
				{
					result = schemaLoader.AddToSchemaByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseType", ref schema);
				}
				if (result.IsSuccess)
				{
					result = schemaLoader.AddToSchemaByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseCategory", ref schema);
				}
				if (result.IsSuccess)
				{
					result = schemaLoader.AddToSchemaByCommonID("CDR.BusinessLicense", "LicenseApplication.Priority", ref schema);
				}
				if (result.IsSuccess)
				{
					result = dataSource.Init(schema, ((ITransactable)this).UserInfo.UsersDefaultProvider);
					if (result.IsSuccess)
					{
						// Caps the rows loaded at 5000. The pager's total count can still report
						// more than that.
						dataSource.MaxRecords = 5000;
						result = dataSource.Select_AsSingleTable(columns, conditions, (DBOperativeCollection)null, ref ds);
					}
				}
			}
			// dsRet is assigned on every path. It stays null when a step before the select failed.
			dsRet = ds;
			return result;
		}

		/// <summary>
		/// Moves each selected application to its next state. Work is committed in chunks of
		/// NSBC.nNumOfRecsToCommit records. Each outcome is added to dtLog as a two-column row
		/// holding a label and a message. The chunk counter nRecsCommitted resets after every
		/// commit or rollback. The processed counter nTotalCommitted only grows, and it is used to
		/// commit the final partial chunk.
		/// </summary>
		protected Result NextStateProcessing(bool bStart, ref DataTable dtLog, IWelririxBatchTask oTaskRun, BusinessLicenseNextStateBatchConfig NSBC)
		{
			Result result = Result.Success;
			DataSetPager ds = null;
			int nRecsCommitted = 0;
			int nTotalCommitted = 0;
			// On failure, or when no rows come back, the method returns this result without adding
			// anything to dtLog and without opening a transaction.
			result = GetApplicationsToProcessNextState(bStart, out ds, NSBC);
			if (result.IsSuccess && ds != null && ds.Tables[0].Rows.Count > 0)
			{
				// totalCount comes from the pager, not from the rows loaded. A chunk still open
				// when the loop ends is committed after the loop.
				int totalCount = ds.Tables[0].GetTotalCount();
				string msg = "";
				string log = "";
				Result tempResult = Result.Success;
				// The "Total" row is written only when the "BatchTotal" format string loads. Its
				// single placeholder receives the total count.
				tempResult = LoadLocalString(ref msg, "BatchTotal");
				if (tempResult.IsSuccess)
				{
					log = string.Format(msg, totalCount.ToString());
					dtLog.Rows.Add(new object[2]
					{
						"Total",
						log
					});
				}
				DataTablePager dataTablePager = ds.Tables[0];
				// The task's user must load before any row is processed. Every application
				// component below is created under that user.
				result = oTaskRun.User.Load();
				if (result.IsSuccess)
				{
					// Trace with nNumOfRecsToCommit 3 and totalCount 7: rows 1 to 3 commit at row
					// 3, rows 4 to 6 commit at row 6, and row 7 commits because 7 <= 7. If the
					// pager reports 6000 but only 5000 rows are loaded, the totalCount test never
					// fires, and the post-loop commit handles the last partial chunk.
					foreach (DataRow row in dataTablePager.Rows)
					{
						// A halt is checked only on a chunk boundary, so an open transaction is
						// not abandoned in the middle of a chunk (rows left in the chunk are skipped
						// and the chunk is committed first).
						if (nRecsCommitted == 0 && ((IBatchTask)oTaskRun).Status == (BatchTaskStatus)4)
						{
							Halt(oTaskRun);
						}
						if (m_HaltProcessNextStage && nRecsCommitted == 0)
						{
							break;
						}
						// A transaction opens on the first row of each chunk. After a rollback the
						// counter is 0, so the next row begins a new transaction, and its result
						// replaces the failed one. A single failure therefore does not end the
						// run.
						if (nRecsCommitted == 0)
						{
							result = BeginTransaction("NextStateProcessing");
						}
						if (result.IsSuccess)
						{
							try
							{
								if (result.IsSuccess || result.Severity != ResultSeverity.Error)
								{
									if (!m_HaltProcessNextStage)
									{
										// A new component is created for every row, so no loaded
										// state from an earlier application carries over.
										ILicenseApplication licenseApplication = (ILicenseApplication)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseApplication", null, oTaskRun.User);
										// Rows with a null key are skipped. They still count
										// toward nRecsCommitted and nTotalCommitted, so chunk
										// sizes and the final commit stay aligned.
										if (row[0] != DBNull.Value && licenseApplication != null)
										{
											// The row value is converted to an int key through the
											// provider before LoadByKey.
											licenseApplication.LicenseKey = GetProvider().GetInt(row[0]);
											result += licenseApplication.LoadByKey();
											if (result.IsSuccess)
											{
												// The endorsement process state is set on this batch
												// instance, not on licenseApplication, before every
												// ProcessNextState call. It is not reset in this
												// method.
												SetEndorsementProcessState(true);
												result += licenseApplication.ProcessNextState();
											}
											// Results are accumulated with +=, so a failed
											// LoadByKey skips ProcessNextState and is logged with
											// the license number and the result text. No log row
											// is written if "BatchRenewLog" does not load.
											if (!result.IsSuccess)
											{
												string msg1 = "";
												string log1 = "";
												Result tempResult1 = Result.Success;
												tempResult1 = LoadLocalString(ref msg1, "BatchRenewLog");
												if (tempResult1.IsSuccess)
												{
													log1 = string.Format(msg1, licenseApplication.LicenseNumber, Converter.ResultToString(result));
													dtLog.Rows.Add(new object[2]
													{
														"Error",
														log1
													});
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
													log1 = string.Format(msg1, licenseApplication.LicenseNumber);
													dtLog.Rows.Add(new object[2]
													{
														m_SUCCESS,
														log1
													});
												}
											}
										}
									}
								}
								// These counters move only when the try block completes. Rows that
								// throw are not counted in nTotalCommitted.
								nRecsCommitted++;
								nTotalCommitted++;
							}
							catch (Exception ex)
							{
								// An exception turns result into an error, rolls back the open
								// chunk, resets the chunk counter and logs the full exception text
								// as an "Error" row.
								result = new Result(4100990L, ResultSeverity.Error, "An error occurred: " + ex.Message, ex);
								result += RollBackTransaction("NextStateProcessing");
								nRecsCommitted = 0;
								dtLog.Rows.Add(new object[2]
								{
									"Error",
									ex.ToString()
								});
							}
						}
						// A failed row rolls back everything done since this chunk's
						// BeginTransaction, including earlier successful rows in the same chunk. A
						// successful row commits once the chunk is full or the processed count
						// reaches totalCount.
						if (result.IsSuccess && (nRecsCommitted >= NSBC.nNumOfRecsToCommit || totalCount <= nTotalCommitted))
						{
							result = CommitTransaction("NextStateProcessing");
							nRecsCommitted = 0;
						}
						else if (!result.IsSuccess)
						{
							result += RollBackTransaction("NextStateProcessing");
							nRecsCommitted = 0;
						}
					}
					// Commits rows still pending when the loop ends by running out of rows or by a
					// halt break.
					if (result.IsSuccess && nRecsCommitted > 0)
					{
						result = CommitTransaction("NextStateProcessing");
						nRecsCommitted = 0;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Sets LicenseNumber to the license type's prefix followed by the connector string that
		/// CDRPrefix fills. Nothing happens when the type has no prefix.
		/// </summary>
		public Result ApplyPrefix()
		{
			Result result = Result.Success;
			string connectorStr = "";
			if (LicenseType.LicenseNumberPrefix != null && LicenseType.LicenseNumberPrefix.Length > 0)
			{
				result += Application.CDRPrefix(this, CDRProductFamily.BusinessLicense, ref connectorStr);
				if (result.IsSuccess)
				{
					// With prefix "BL-" and a connector of "000123", LicenseNumber becomes
					// "BL-000123". If CDRPrefix fails, LicenseNumber is left unchanged.
					LicenseNumber = LicenseType.LicenseNumberPrefix + connectorStr;
				}
				// Update runs whenever a prefix exists. Its result is combined with the CDRPrefix
				// result through +=.
				result += Update();
			}
			return result;
		}

		/// <summary>
		/// Finds the application's primary site, either an address or an asset. It removes the
		/// associated-property entry that duplicates that site, then adds every current or
		/// effective location linked to it. The returned Result is the last load result, or the
		/// critical result when two primary sites are set.
		/// </summary>
		public Result FillLinkedProperties()
		{
			Result result = Result.Success;
			int nSiteCount = 0;
			string sSiteType = "";
			((IReadOnlyComponent)Address).Load();
			// Address keys 0 and 1 are both treated as no address, and the same rule applies to
			// the asset key below.
			if (Address.AddressKey != 0 && Address.AddressKey != 1)
			{
				nSiteCount++;
				sSiteType = "address";
			}
			if (((IAssetBase)Asset).AssetKey != 0 && ((IAssetBase)Asset).AssetKey != 1)
			{
				nSiteCount++;
				sSiteType = "asset";
			}
			// Having both an address and an asset as primary site is reported as a critical
			// result. Nothing further is done in that case, because only nSiteCount == 1 goes
			// on.
			if (nSiteCount > 1)
			{
				result = new Result(3614001L, ResultSeverity.Critical, "More than one primary site found. Unable to load linked sites.");
			}
			// With nSiteCount 0, nothing is done and the initial success is returned.
			if (nSiteCount == 1)
			{
				// Looks for the associated-property entry that describes the primary site itself.
				// The key stays -1 when no entry matches, and the last matching entry wins.
				int associatedPropertyKey = -1;
				foreach (IAssociatedProperty associatedProperty in AssociatedProperties)
				{
					switch (((IAssociatedPropertyBase)associatedProperty).Type)
					{
						case ApplicationSiteOption.Address:
							if (((IAssociatedPropertyBase)associatedProperty).Address.AddressKey == Address.AddressKey)
							{
								associatedPropertyKey = ((IAssociatedPropertyBase)associatedProperty).AssociatedPropertyKey;
							}
							break;
						case ApplicationSiteOption.Asset:
							// An asset entry matches only when the asset, floor, room and all four
							// linear values agree. The linear values are compared after rounding
							// to four decimals, so 12.34561 and 12.34559 both become 12.3456 and
							// match.
							if (((IAssociatedPropertyBase)associatedProperty).Asset.AssetKey == ((IAssetBase)Asset).AssetKey && ((IAssociatedPropertyBase)associatedProperty).BuildingFloor.FloorDetailKey == BuildingFloor.FloorDetailKey && ((IAssociatedPropertyBase)associatedProperty).BuildingRoom.RoomDetailKey == BuildingRoom.RoomDetailKey && Math.Round(((IAssociatedPropertyBase)associatedProperty).LinearFromFeet, 4) == Math.Round(LinearFromFeet, 4) && Math.Round(((IAssociatedPropertyBase)associatedProperty).LinearFromMeters, 4) == Math.Round(LinearFromMeters, 4) && Math.Round(((IAssociatedPropertyBase)associatedProperty).LinearToFeet, 4) == Math.Round(LinearToFeet, 4) && Math.Round(((IAssociatedPropertyBase)associatedProperty).LinearToMeters, 4) == Math.Round(LinearToMeters, 4))
							{
								associatedPropertyKey = ((IAssociatedPropertyBase)associatedProperty).AssociatedPropertyKey;
							}
							break;
					}
				}
				((IComponentCollection)AssociatedProperties).RemoveByKey(associatedPropertyKey);
				// Loads the business-license template setup. Its result gates both site branches
				// below.
				ITemplateSetup templateSetup = ServerApplication.NewComponent<ITemplateSetup>();
				((ITemplateSetupBase)templateSetup).CDRProductFamily = CDRProductFamily.BusinessLicense;
				result = ((IComponent)templateSetup).LoadByKey();
				// For an address site, current parcels, then current properties, then optionally
				// assets and buildings at the address become linked sites. Each load replaces
				// result, and a failed load skips the steps nested under it.
				if (result.IsSuccess && sSiteType.Equals("address"))
				{
					result = ((IReadOnlyComponent)Address.AddressParcelLinks).Load();
					if (result.IsSuccess)
					{
						foreach (IAddressParcelLink addressParcelLink in Address.AddressParcelLinks)
						{
							if (((IParcelBase)((IAddressParcelLinkBase)addressParcelLink).Parcel).IsCurrent)
							{
								IAssociatedProperty associatedProperty2 = ServerApplication.NewComponent<IAssociatedProperty>();
								((IComponent)associatedProperty2).AutoLoad = false;
								((IParcelBase)((IAssociatedPropertyBase)associatedProperty2).Parcel).ParcelKey = ((IParcelBase)((IAddressParcelLinkBase)addressParcelLink).Parcel).ParcelKey;
								((IAssociatedPropertyBase)associatedProperty2).Type = ApplicationSiteOption.Parcel;
								((IAssociatedPropertyBase)associatedProperty2).isLinkedLocation = true;
								// Each candidate follows the same pattern. When
								// isAssocPropADuplicate finds no data, the candidate gets the
								// collection's next free key and is added. Otherwise
								// ConvertDuplicateToLinkedSite handles it instead of adding a
								// second entry.
								if (isAssocPropADuplicate(associatedProperty2).IsNoDataFound)
								{
									((IAssociatedPropertyBase)associatedProperty2).AssociatedPropertyKey = ((IComponentCollection)AssociatedProperties).NextAvailableKey;
									((IComponentCollection)AssociatedProperties).Add((IComponent)associatedProperty2);
								}
								else
								{
									ConvertDuplicateToLinkedSite(associatedProperty2);
								}
							}
						}
						result = ((IReadOnlyComponent)Address.PropertyAddressLinks).Load();
						if (result.IsSuccess)
						{
							foreach (IPropertyAddressLink propertyAddressLink in Address.PropertyAddressLinks)
							{
								if (((IPropertyInformationBase)((IPropertyAddressLinkBase)propertyAddressLink).PropertyKey).IsCurrent)
								{
									IAssociatedProperty associatedProperty3 = ServerApplication.NewComponent<IAssociatedProperty>();
									((IComponent)associatedProperty3).AutoLoad = false;
									((IPropertyInformationBase)((IAssociatedPropertyBase)associatedProperty3).Property).PropertyKey = ((IPropertyInformationBase)((IPropertyAddressLinkBase)propertyAddressLink).PropertyKey).PropertyKey;
									((IAssociatedPropertyBase)associatedProperty3).Type = ApplicationSiteOption.Property;
									((IAssociatedPropertyBase)associatedProperty3).isLinkedLocation = true;
									if (isAssocPropADuplicate(associatedProperty3).IsNoDataFound)
									{
										((IAssociatedPropertyBase)associatedProperty3).AssociatedPropertyKey = ((IComponentCollection)AssociatedProperties).NextAvailableKey;
										((IComponentCollection)AssociatedProperties).Add((IComponent)associatedProperty3);
									}
									else
									{
										ConvertDuplicateToLinkedSite(associatedProperty3);
									}
								}
							}
							// Asset lookups run only when HasAsset is set and the user's server
							// license includes "Asset Building". Assets are filtered to asset type
							// 96 at this address.
							if (HasAsset && ((ITransactable)this).UserInfo.HasPurchasedServerLicense("Asset Building"))
							{
								IAssetAddressCollection assetAddressCollection = ServerApplication.NewComponent<IAssetAddressCollection>();
								((IAssetAddressCollectionBase)assetAddressCollection).Address = Address.AddressKey;
								DBOperativeCollection dBOperativeCollection = new DBOperativeCollection();
								((GenericCollection<IDOperative>)dBOperativeCollection).Add((IDOperative)new IDOperativeByCommonID("AssetManagement", "AssetAddress.Asset.AssetType.AssetType", (ComparisonOperator)2, (object)96));
								((GenericCollection<IDOperative>)dBOperativeCollection).Add((IDOperative)new IDOperativeByCommonID("AssetManagement", "AssetAddress.Address.AddressKey", (ComparisonOperator)2, (object)Address.AddressKey));
								result = ((IComponent)assetAddressCollection).Load(dBOperativeCollection);
								if (result.IsSuccess)
								{
									foreach (IAssetAddress item in assetAddressCollection)
									{
										// Only assets whose component reports IsEffective are
										// added.
										if (((IComponent)((IAssetAddressBase)item).Asset).IsEffective)
										{
											IAssociatedProperty associatedProperty4 = ServerApplication.NewComponent<IAssociatedProperty>();
											((IComponent)associatedProperty4).AutoLoad = false;
											((IAssetBase)((IAssociatedPropertyBase)associatedProperty4).Asset).AssetKey = ((IAssetBase)((IAssetAddressBase)item).Asset).AssetKey;
											((IAssociatedPropertyBase)associatedProperty4).Type = ApplicationSiteOption.Asset;
											((IAssociatedPropertyBase)associatedProperty4).isLinkedLocation = true;
											if (isAssocPropADuplicate(associatedProperty4).IsNoDataFound)
											{
												((IAssociatedPropertyBase)associatedProperty4).AssociatedPropertyKey = ((IComponentCollection)AssociatedProperties).NextAvailableKey;
												((IComponentCollection)AssociatedProperties).Add((IComponent)associatedProperty4);
											}
											else
											{
												ConvertDuplicateToLinkedSite(associatedProperty4);
											}
										}
									}
									// Buildings are looked up only for address keys above 1. An
									// empty building collection adds nothing.
									if (Address.AddressKey > 1)
									{
										IBuildingCollection buildingCollection = ServerApplication.NewComponent<IBuildingCollection>();
										((IBuildingCollectionBase)buildingCollection).Address = Address.AddressKey;
										result = ((IReadOnlyComponent)buildingCollection).Load();
										if (result.IsSuccess && !result.IsNoDataFound)
										{
											foreach (IBuilding item2 in buildingCollection)
											{
												if (((IComponent)item2).IsEffective)
												{
													IAssociatedProperty associatedProperty5 = ServerApplication.NewComponent<IAssociatedProperty>();
													((IComponent)associatedProperty5).AutoLoad = false;
													((IAssetBase)((IAssociatedPropertyBase)associatedProperty5).Asset).AssetKey = ((IBaseAsset)item2).AssetKey;
													((IAssociatedPropertyBase)associatedProperty5).Type = ApplicationSiteOption.Asset;
													((IAssociatedPropertyBase)associatedProperty5).isLinkedLocation = true;
													if (isAssocPropADuplicate(associatedProperty5).IsNoDataFound)
													{
														((IAssociatedPropertyBase)associatedProperty5).AssociatedPropertyKey = ((IComponentCollection)AssociatedProperties).NextAvailableKey;
														((IComponentCollection)AssociatedProperties).Add((IComponent)associatedProperty5);
													}
													else
													{
														ConvertDuplicateToLinkedSite(associatedProperty5);
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
				// For an asset site, the asset's current addresses, its own address, its parcel
				// and its current properties become linked sites.
				if (result.IsSuccess && sSiteType.Equals("asset"))
				{
					result = ((IComponent)Asset).LoadByKey();
					// The asset load and the address-list load are combined with +=, so either
					// failure skips the whole asset branch.
					result += ((IReadOnlyComponent)((IAssetBase)Asset).AssetAddresses).Load();
					if (result.IsSuccess)
					{
						foreach (IAssetAddress assetAddress in ((IAssetBase)Asset).AssetAddresses)
						{
							if (((IAssetAddressBase)assetAddress).Address.IsCurrent)
							{
								IAssociatedProperty associatedProperty6 = ServerApplication.NewComponent<IAssociatedProperty>();
								((IComponent)associatedProperty6).AutoLoad = false;
								((IAssociatedPropertyBase)associatedProperty6).Address.AddressKey = ((IAssetAddressBase)assetAddress).Address.AddressKey;
								((IAssociatedPropertyBase)associatedProperty6).Type = ApplicationSiteOption.Address;
								((IAssociatedPropertyBase)associatedProperty6).isLinkedLocation = true;
								if (isAssocPropADuplicate(associatedProperty6).IsNoDataFound)
								{
									((IAssociatedPropertyBase)associatedProperty6).AssociatedPropertyKey = ((IComponentCollection)AssociatedProperties).NextAvailableKey;
									((IComponentCollection)AssociatedProperties).Add((IComponent)associatedProperty6);
								}
								else
								{
									ConvertDuplicateToLinkedSite(associatedProperty6);
								}
							}
						}
						// The asset's own address and parcel are loaded only when their keys
						// exceed 1. They are added only if they load with data and are current.
						if (((IAssetBase)Asset).Address.AddressKey > 1)
						{
							result = ((IComponent)((IAssetBase)Asset).Address).LoadByKey();
							if (result.IsSuccess && !result.IsNoDataFound && ((IAssetBase)Asset).Address.IsCurrent)
							{
								IAssociatedProperty associatedProperty7 = ServerApplication.NewComponent<IAssociatedProperty>();
								((IComponent)associatedProperty7).AutoLoad = false;
								((IAssociatedPropertyBase)associatedProperty7).Address.AddressKey = ((IAssetBase)Asset).Address.AddressKey;
								((IAssociatedPropertyBase)associatedProperty7).Type = ApplicationSiteOption.Address;
								((IAssociatedPropertyBase)associatedProperty7).isLinkedLocation = true;
								if (isAssocPropADuplicate(associatedProperty7).IsNoDataFound)
								{
									((IAssociatedPropertyBase)associatedProperty7).AssociatedPropertyKey = ((IComponentCollection)AssociatedProperties).NextAvailableKey;
									((IComponentCollection)AssociatedProperties).Add((IComponent)associatedProperty7);
								}
								else
								{
									ConvertDuplicateToLinkedSite(associatedProperty7);
								}
							}
						}
						if (result.IsSuccess && ((IParcelBase)((IAssetBase)Asset).Parcel).ParcelKey > 1)
						{
							result = ((IComponent)((IAssetBase)Asset).Parcel).LoadByKey();
							if (result.IsSuccess && !result.IsNoDataFound && ((IParcelBase)((IAssetBase)Asset).Parcel).IsCurrent)
							{
								IAssociatedProperty associatedProperty8 = ServerApplication.NewComponent<IAssociatedProperty>();
								((IComponent)associatedProperty8).AutoLoad = false;
								((IParcelBase)((IAssociatedPropertyBase)associatedProperty8).Parcel).ParcelKey = ((IParcelBase)((IAssetBase)Asset).Parcel).ParcelKey;
								((IAssociatedPropertyBase)associatedProperty8).Type = ApplicationSiteOption.Parcel;
								((IAssociatedPropertyBase)associatedProperty8).isLinkedLocation = true;
								if (isAssocPropADuplicate(associatedProperty8).IsNoDataFound)
								{
									((IAssociatedPropertyBase)associatedProperty8).AssociatedPropertyKey = ((IComponentCollection)AssociatedProperties).NextAvailableKey;
									((IComponentCollection)AssociatedProperties).Add((IComponent)associatedProperty8);
								}
								else
								{
									ConvertDuplicateToLinkedSite(associatedProperty8);
								}
							}
						}
						// Asset properties load only if the parcel step left result successful. An
						// empty property list adds nothing.
						if (result.IsSuccess)
						{
							result = ((IReadOnlyComponent)((IAssetBase)Asset).AssetProperties).Load();
							if (result.IsSuccess && !result.IsNoDataFound)
							{
								foreach (IAssetProperty assetProperty in ((IAssetBase)Asset).AssetProperties)
								{
									if (((IPropertyInformationBase)((IAssetPropertyBase)assetProperty).PropertyKey).IsCurrent)
									{
										IAssociatedProperty associatedProperty9 = ServerApplication.NewComponent<IAssociatedProperty>();
										((IComponent)associatedProperty9).AutoLoad = false;
										((IPropertyInformationBase)((IAssociatedPropertyBase)associatedProperty9).Property).PropertyKey = ((IPropertyInformationBase)((IAssetPropertyBase)assetProperty).PropertyKey).PropertyKey;
										((IAssociatedPropertyBase)associatedProperty9).Type = ApplicationSiteOption.Property;
										((IAssociatedPropertyBase)associatedProperty9).isLinkedLocation = true;
										if (isAssocPropADuplicate(associatedProperty9).IsNoDataFound)
										{
											((IAssociatedPropertyBase)associatedProperty9).AssociatedPropertyKey = ((IComponentCollection)AssociatedProperties).NextAvailableKey;
											((IComponentCollection)AssociatedProperties).Add((IComponent)associatedProperty9);
										}
										else
										{
											ConvertDuplicateToLinkedSite(associatedProperty9);
										}
									}
								}
							}
						}
					}
				}
			}
			// Returns whichever result the last executed step produced.
			return result;
		}
	}
}
