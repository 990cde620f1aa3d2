using System;
using System.Web.Services;
using System.Collections;
using System.ComponentModel;
using Alvovio.Workflow.Core.ResourceModelService;
using Alvovio.Workflow.Core;

using JalteZa.Framework;

using JalteZa.Components.Default.Security;

namespace ElroLia
{
    //! Defines a capability of ResourceService that relates to ServiceLevelAgreement.

    public partial class ResourceService
    {
        //! Fetches a ServiceLevelAgreement based on namespace.

        /*! 
        \param ids Guids of data to fetch.
        \param fetchDataWith Data to fetch when retreiving the ServiceLevelAgreement.
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        \return ServiceLevelAgreement objects fetched.
        */
        public ServiceLevelAgreement[] GetServiceLevelAgreementByIds(Guid[] ids, ServiceLevelAgreementDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The cast depends on the helper building an array of the requested type;
            // fetchDataWith chooses which data classes are filled in.
            return (ServiceLevelAgreement[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.ServiceLevelAgreement"), nsName, token, useHttps);
        }


        //! Gets all of the ServiceLevelAgreements in the specified data folders.

        /*! 
        \param fetchDataWith Data to get.
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        \return An array of ServiceLevelAgreement objects.
        */
        public ServiceLevelAgreement[] GetAllServiceLevelAgreements(ServiceLevelAgreementDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Returns every agreement the service yields, filled only with the requested data
            // classes.
            return (ServiceLevelAgreement[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.ServiceLevelAgreement"), fetchDataWith, nsName, token, useHttps);
        }

        //! Saves a ServiceLevelAgreement to the database. Will create or update ServiceLevelAgreement in the database.

        /*! 
        \param serviceLevelAgreement The ServiceLevelAgreement to save.
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        \return The Guid that identifies the saved ServiceLevelAgreement.
        */
        public Guid SaveServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            bool isNew = false;
            // An empty Id marks a new agreement: the resource is created remotely first so that
            // the data classes below have an Id to attach to.
            if (serviceLevelAgreement.Id.Equals(Guid.Empty))
            {
                isNew = true;
                ServiceLevelAgreement newServiceLevelAgreement = (ServiceLevelAgreement)ServiceHelper.CreateResource(serviceLevelAgreement.Name, serviceLevelAgreement.Description, serviceLevelAgreement.ParentFolderGUID, Type.GetType("ElroLia.ServiceLevelAgreement"), nsName, token, useHttps);
                // Id is set through SetProtectedInfo, so the caller's object takes on the created
                // identity, along with the owner and create fields copied next.
                serviceLevelAgreement.SetProtectedInfo("_id", newServiceLevelAgreement.Id);
                serviceLevelAgreement.OwnerNSGUID = newServiceLevelAgreement.OwnerNSGUID;
                serviceLevelAgreement.CreateDate = newServiceLevelAgreement.CreateDate;
                serviceLevelAgreement.CreatedBy = newServiceLevelAgreement.CreatedBy;
            }
            // This is built after the Id assignment so that the resource data carries the new Id.
            ResourceData mainResourceData = ServiceHelper.CreateResourceDataFromResource(serviceLevelAgreement);


            ArrayList dataClasses = new ArrayList();
            ArrayList subData = new ArrayList();
            DataClassData subClassData = new DataClassData();

            // A data class is sent only when it is non-null and either the agreement is new or the
            // class is marked dirty; unchanged classes on existing agreements are not resent.
            if (!((serviceLevelAgreement.AssociatedDocuments == null) || (!isNew && !serviceLevelAgreement.IsDirty("AssociatedDocuments"))))
            {
            	//It's an Array--> 
            	AssociatedDocuments[] tmp0 = serviceLevelAgreement.AssociatedDocuments;
            	
                subClassData = new DataClassData();
                subClassData.DataClassName = "AssociatedDocuments";
                subClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");

                // subData is shared by every array class and must be cleared each time, or rows
                // from an earlier class would leak in.
                subData.Clear();
                //foreach    AssociatedDocuments
                foreach (AssociatedDocuments tmp00 in tmp0)
                {
                    // Null entries are skipped, so the array may yield fewer rows than its Length.
                    if (tmp00 != null)  subData.Add(tmp00.MyDataRow);
                }
                // An empty array removes the class on the server immediately, before SaveResource
                // runs; the entry added below then carries no rows.
                if (tmp0.Length == 0)
                {
                    rms.RemoveDataClassFromResource(serviceLevelAgreement.Id, subClassData.DataClassGUID);
                }
                else
                {
                    subClassData.DataRows = (DataClassRowData[]) subData.ToArray(typeof(DataClassRowData));
                }
                dataClasses.Add(subClassData);
            }


            // Same rule: sent only when non-null and either new or dirty.
            if (!((serviceLevelAgreement.Audit == null) || (!isNew && !serviceLevelAgreement.IsDirty("Audit"))))
            {
            	//It's an Array--> 
            	Audit[] tmp1 = serviceLevelAgreement.Audit;
            	
                subClassData = new DataClassData();
                subClassData.DataClassName = "Audit";
                subClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

                subData.Clear();
                //foreach    Audit
                foreach (Audit tmp10 in tmp1)
                {
                    if (tmp10 != null)  subData.Add(tmp10.MyDataRow);
                }
                // An empty Audit array deletes the stored class right away, outside the later
                // save.
                if (tmp1.Length == 0)
                {
                    rms.RemoveDataClassFromResource(serviceLevelAgreement.Id, subClassData.DataClassGUID);
                }
                else
                {
                    subClassData.DataRows = (DataClassRowData[]) subData.ToArray(typeof(DataClassRowData));
                }
                dataClasses.Add(subClassData);
            }


            // Singleton classes always send exactly one row; there is no removal path for them.
            if (!((serviceLevelAgreement.Comment == null) || (!isNew && !serviceLevelAgreement.IsDirty("Comment"))))
            {
            	//It's a Singleton
            	Comment tmp2 = serviceLevelAgreement.Comment;
            	
                subClassData = new DataClassData();
                subClassData.DataClassName = "Comment";
                subClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                subClassData.DataRows = new DataClassRowData[]{ tmp2.MyDataRow };
                dataClasses.Add(subClassData);
            }


            if (!((serviceLevelAgreement.ContractDetails == null) || (!isNew && !serviceLevelAgreement.IsDirty("ContractDetails"))))
            {
            	//It's a Singleton
            	ContractDetails tmp3 = serviceLevelAgreement.ContractDetails;
            	
                subClassData = new DataClassData();
                subClassData.DataClassName = "ContractDetails";
                subClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
                subClassData.DataRows = new DataClassRowData[]{ tmp3.MyDataRow };
                dataClasses.Add(subClassData);
            }


            if (!((serviceLevelAgreement.ContractRates == null) || (!isNew && !serviceLevelAgreement.IsDirty("ContractRates"))))
            {
            	//It's a Singleton
            	ContractRates tmp4 = serviceLevelAgreement.ContractRates;
            	
                subClassData = new DataClassData();
                subClassData.DataClassName = "ContractRates";
                subClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ContractRates");
                subClassData.DataRows = new DataClassRowData[]{ tmp4.MyDataRow };
                dataClasses.Add(subClassData);
            }


            if (!((serviceLevelAgreement.InternalReference == null) || (!isNew && !serviceLevelAgreement.IsDirty("InternalReference"))))
            {
            	//It's a Singleton
            	InternalReference tmp5 = serviceLevelAgreement.InternalReference;
            	
                subClassData = new DataClassData();
                subClassData.DataClassName = "InternalReference";
                subClassData.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
                subClassData.DataRows = new DataClassRowData[]{ tmp5.MyDataRow };
                dataClasses.Add(subClassData);
            }


            // An empty ServiceDetails array triggers the same immediate remote removal.
            if (!((serviceLevelAgreement.ServiceDetails == null) || (!isNew && !serviceLevelAgreement.IsDirty("ServiceDetails"))))
            {
            	//It's an Array--> 
            	ServiceDetails[] tmp6 = serviceLevelAgreement.ServiceDetails;
            	
                subClassData = new DataClassData();
                subClassData.DataClassName = "ServiceDetails";
                subClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ServiceDetails");

                subData.Clear();
                //foreach    ServiceDetails
                foreach (ServiceDetails tmp60 in tmp6)
                {
                    if (tmp60 != null)  subData.Add(tmp60.MyDataRow);
                }
                if (tmp6.Length == 0)
                {
                    rms.RemoveDataClassFromResource(serviceLevelAgreement.Id, subClassData.DataClassGUID);
                }
                else
                {
                    subClassData.DataRows = (DataClassRowData[]) subData.ToArray(typeof(DataClassRowData));
                }
                dataClasses.Add(subClassData);
            }


            if (!((serviceLevelAgreement.ServiceLevelAgreementDetails == null) || (!isNew && !serviceLevelAgreement.IsDirty("ServiceLevelAgreementDetails"))))
            {
            	//It's a Singleton
            	ServiceLevelAgreementDetails tmp7 = serviceLevelAgreement.ServiceLevelAgreementDetails;
            	
                subClassData = new DataClassData();
                subClassData.DataClassName = "ServiceLevelAgreementDetails";
                subClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ServiceLevelAgreementDetails");
                subClassData.DataRows = new DataClassRowData[]{ tmp7.MyDataRow };
                dataClasses.Add(subClassData);
            }


            if (!((serviceLevelAgreement.StandardContractInformation == null) || (!isNew && !serviceLevelAgreement.IsDirty("StandardContractInformation"))))
            {
            	//It's a Singleton
            	StandardContractInformation tmp8 = serviceLevelAgreement.StandardContractInformation;
            	
                subClassData = new DataClassData();
                subClassData.DataClassName = "StandardContractInformation";
                subClassData.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
                subClassData.DataRows = new DataClassRowData[]{ tmp8.MyDataRow };
                dataClasses.Add(subClassData);
            }


            // Only the classes that passed the null and dirty checks are saved; all others are
            // left as stored.
            mainResourceData.ClassData = (DataClassData[]) dataClasses.ToArray(typeof(DataClassData));

            rms.SaveResource(mainResourceData);
            
            // Dirty flags are reset only after a successful save, so if SaveResource throws, the
            // changes are still marked and a retry resends them.
            serviceLevelAgreement.ClearDirtyAttributes();

            // For a new agreement this is the Id from CreateResource.
            return mainResourceData.ResourceGUID;
        }
        
        //! Deletes a ServiceLevelAgreement to the database.

        /*! 
        \param serviceLevelAgreement The ServiceLevelAgreement to Delete.
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void DeleteServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The agreement must be non-null; deletion is done by Id.
            DeleteServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
        }

        //! Deletes a ServiceLevelAgreement in the database by guid.

        /*! 
        \param serviceLevelAgreementId The guid of the ServiceLevelAgreement to Delete.
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void DeleteServiceLevelAgreementById(Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Deletes the whole resource in one call, with no prior clearing of associations here.
            rms.DeleteResource(serviceLevelAgreementId);
        }
    }

}
