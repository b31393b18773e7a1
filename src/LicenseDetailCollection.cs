using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.BusinessServices;
using System.Collections;

namespace Welririx.CDR.BusinessLicense
{

  [Serializable()]
  public class LicenseDetailCollection : LicenseDetailCollectionBase, ILicenseDetailCollection
  {
    public LicenseDetailCollection() : base() {}

    /// <summary>
    /// A detail is silently skipped when one of the same LicenseDetailTypeKey is already present,
    /// and the result stays Success.
    /// </summary>
    public Result Add(Welririx.Core.Business.IComponent o)
    {
      Result eResult = Result.Success;

			bool bIsValid = true;

			foreach (ILicenseDetail oExistDetail in this) 
			{ 
				if (oExistDetail.LicenseDetailType.LicenseDetailTypeKey == ((ILicenseDetail)o).LicenseDetailType.LicenseDetailTypeKey)
				{
					bIsValid = false;
					break;
				}
			}

			if (bIsValid)
			{
				eResult = base.Add(o);
			}
			
      return eResult;
    }//end of Add

    public LicenseDetailCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {}

    /// <summary>
    /// Temp method that will be used to create a list of Detail Records
    /// sorted by their Display Order
    /// </summary>
    /// <returns>A list of Detail records</returns>
    public Result GetSortedListByDisplayOrder(out ILicenseDetailCollection SortDetails)
    {
      Result eResult = Result.Success;
      SortDetails = null;

                
      SortDetails = (ILicenseDetailCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseDetailCollection", this.UserInfo);
      ArrayList tempColl = new ArrayList();

      try
      {
        // Auto-paging is off while the list is walked, so the enumeration and GetTotalCount cover
        // every loaded record, and finally always turns it back on.
        base.DisableAutoPage();

        if (this.Count > 0)
        {

    
          
          if (SortDetails != null && tempColl != null)
          {
            //Add all the details to a temp array list
            foreach (ILicenseDetail tempDetail in this)
            {
              tempColl.Add(tempDetail);
            }

           
              // The loop runs GetTotalCount times, not tempColl.Count times, and each pass takes
              // out one record.
              int totalDetailRecords = this.GetTotalCount();  

              //Get all the detail records from the array list
              //using the display order as a 
              //idenifier. 
              //Add the detail record with the lowest display order
              //to the list and remove it from the temp list
              for(int count = 0; count < totalDetailRecords; count++)
              {                        
                ILicenseDetail tempDetail;
                int tempIndex;
                int tempColSize = tempColl.Count;

                tempDetail = (ILicenseDetail)tempColl[0];
                tempIndex= 0;
                
                // Each pass picks the lowest DisplayOrder with a strict <, so ties keep their
                // original order; for example, orders 3,1,1 come out as the first 1, then the
                // second 1, then 3.
                if (tempColSize > 1)
                {
                  for (int index = 0; index < tempColSize; index++)
                  {
                    if (((ILicenseDetail)tempColl[index]).LicenseDetailType.DisplayOrder < tempDetail.LicenseDetailType.DisplayOrder)
                    {
                      tempDetail = (ILicenseDetail)tempColl[index];
                      tempIndex = index;
                    }
                  }
                  SortDetails.Add(tempDetail);
                  tempColl.RemoveAt(tempIndex);
                }
                else if (tempColSize == 1)
                {
                  SortDetails.Add(tempDetail);
                }
              }
           
          }
          else
          {
            eResult = new Result(4103996, ResultSeverity.Error, "Failed to create Detail Collection.");
          }

        }
      }
      catch (Exception ex)
      {
        eResult = new Result(4103996, ResultSeverity.Error, ex.Message, ex);
      }
      finally
      {
        base.EnableAutoPage();
      }

      return eResult;
    }//end of GetSortedListByDisplayOrder
  }//end of class LicenseDetailCollection
}//end of Welririx.CDR.BusinessLicense
