using System;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// This class implements the resource service.
    /// </summary>
    public partial class ResourceService
    {
		#region SoftwareChannel associations
		#region Remove Conflicting Software Component For Software Channel Bulk Operation
        /// <summary>
        /// Removes a conflictingSoftwareComponentForSoftwareChannel association between SoftwareComponent and SoftwareChannel.
        /// </summary>
		/// <param name="conflictingSoftwareComponent">Array of SoftwareComponent that participate in the removed association.</param>
		/// <param name="softwareChannel">SoftwareChannel that participates in the removed association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void RemoveConflictingSoftwareComponentForSoftwareChannel(SoftwareComponent[] conflictingSoftwareComponent, SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// A null softwareChannel throws NullReferenceException at .Id before any association
			// call is made; the components are reduced to their ids and the work is done by the
			// ById overload.
			RemoveConflictingSoftwareComponentForSoftwareChannelById(ServiceHelper.BuildGuidsFromResources(conflictingSoftwareComponent), softwareChannel.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Remove Conflicting Software Component For Software Channel Bulk Operation By Id
        /// <summary>
        /// Removes a conflictingSoftwareComponentForSoftwareChannel association between SoftwareComponent and SoftwareChannel.
        /// </summary>
		/// <param name="conflictingSoftwareComponentIds">Array of SoftwareComponent ids that participate in the removed association.</param>
		/// <param name="softwareChannelId">Id of the SoftwareChannel that participates in the removed association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void RemoveConflictingSoftwareComponentForSoftwareChannelById(Guid[] conflictingSoftwareComponentIds, Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// The service is obtained even when the id array turns out to be null or empty and no
			// association call follows.
			ResourceModelService rModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// A null or empty id array makes this a silent no-op; the caller gets no signal that
			// nothing was removed.
			if ((conflictingSoftwareComponentIds != null) && (conflictingSoftwareComponentIds.Length > 0))
            {
				// The channel id is the parent and the component ids are the children. The
				// association name string must match the one the Set method forms with, or the
				// links broken here are not the ones formed there.
				rModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForSoftwareChannel"), softwareChannelId, conflictingSoftwareComponentIds);
            }
		}
		#endregion
		
		#region Set Conflicting Software Component For Software Channel
        /// <summary>
        /// Sets a conflictingSoftwareComponentForSoftwareChannel association between SoftwareComponent and SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannel">SoftwareChannel that participates in the new association.</param>
		/// <param name="conflictingSoftwareComponent">SoftwareComponent that participates in the new association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void SetConflictingSoftwareComponentForSoftwareChannel(SoftwareChannel softwareChannel, SoftwareComponent conflictingSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced for their Id, so a null channel or a null component
            // throws NullReferenceException before any request is made.
            SetConflictingSoftwareComponentForSoftwareChannelById(softwareChannel.Id, conflictingSoftwareComponent.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Set Conflicting Software Component For Software Channel By Id
        /// <summary>
        /// Sets a conflictingSoftwareComponentForSoftwareChannel association between SoftwareComponent and SoftwareChannel.
        /// </summary>
		/// <param name="parentId">Id of the SoftwareChannel that participates in the new association.</param>
		/// <param name="childId">Id of the SoftwareComponent that participates in the new association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void SetConflictingSoftwareComponentForSoftwareChannelById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// The service is obtained before the clear, but the clear fetches its own; only the
			// FormAssociation call below uses this instance.
			ResourceModelService rModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// The clear is issued first and the new link after it, so whatever the clear removes
			// cannot include the link formed on the next line. Swapping the two calls could undo
			// the new link.
			ClearConflictingSoftwareComponentForSoftwareChannelById(parentId, nsName, token, useHttps);
			// The clear and this call are separate. If FormAssociation throws, nothing here
			// restores what the clear already removed, and the channel is left without the link.
			rModelService.FormAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForSoftwareChannel"), parentId, new Guid[]{childId});
		}
		#endregion
		#region Get Software Component Contained In Software Channel Bulk Operation
        /// <summary>
        /// Gets the collection of SoftwareComponent contained in SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannel">SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public SoftwareComponent[] GetSoftwareComponentContainedInSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// A null softwareChannel throws NullReferenceException at .Id; otherwise this returns
			// exactly what the ById overload returns.
			return GetSoftwareComponentContainedInSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Get Software Component Contained In Software Channel Bulk Operation By Id
        /// <summary>
        /// Gets the collection of SoftwareComponent contained in SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannelId">Id of the SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public SoftwareComponent[] GetSoftwareComponentContainedInSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// The cast needs the returned array's runtime type to be SoftwareComponent[] or an
			// array of a derived type; otherwise it throws InvalidCastException. The association
			// name here is also the one Clear and Remove break, so the three must stay in sync.
			return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(softwareChannelId, "SoftwareComponentContainedInSoftwareChannel", typeof(SoftwareChannel), typeof(SoftwareComponent), nsName, token, useHttps);
		}
		#endregion
		
		#region Clear Software Component Contained In Software Channel Bulk Operation
        /// <summary>
        /// Clears all associations with SoftwareComponent contained in SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannel">SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void ClearSoftwareComponentContainedInSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// A null softwareChannel throws NullReferenceException at .Id before the current links
			// are read.
			ClearSoftwareComponentContainedInSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Clear Software Component Contained In Software Channel Bulk Operation By Id
        /// <summary>
        /// Clears all associations with SoftwareComponent contained in SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannelId">Id of the SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void ClearSoftwareComponentContainedInSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// This service instance is used only for the break below; the read on the next line
			// goes through the Get method.
			ResourceModelService rModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// The current links are read first because BreakAssociation takes explicit child ids
			// rather than "all". Clearing is therefore read-then-break: a component linked between
			// the two calls stays linked.
			SoftwareComponent[] associatedResources = GetSoftwareComponentContainedInSoftwareChannelById(softwareChannelId, nsName, token, useHttps);
			
			// A null or empty read means there is nothing to break, and no BreakAssociation call
			// is made.
			if ((associatedResources != null) && (associatedResources.Length > 0))
            {
				// Every child is broken in one call. For example, if the channel contains
				// components A, B and C, a single BreakAssociation is sent with the ids [A, B, C].
				rModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInSoftwareChannel"), softwareChannelId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }
		}
		#endregion
		
		#region Remove Software Component Contained In Software Channel Bulk Operation
        /// <summary>
        /// Removes a softwareComponentContainedInSoftwareChannel association between SoftwareComponent and SoftwareChannel.
        /// </summary>
		/// <param name="softwareComponent">Array of SoftwareComponent that participate in the removed association.</param>
		/// <param name="softwareChannel">SoftwareChannel that participates in the removed association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void RemoveSoftwareComponentContainedInSoftwareChannel(SoftwareComponent[] softwareComponent, SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// A null softwareChannel throws NullReferenceException at .Id; the component array is
			// turned into ids before the ById overload decides whether anything needs breaking.
			RemoveSoftwareComponentContainedInSoftwareChannelById(ServiceHelper.BuildGuidsFromResources(softwareComponent), softwareChannel.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Remove Software Component Contained In Software Channel Bulk Operation By Id
        /// <summary>
        /// Removes a softwareComponentContainedInSoftwareChannel association between SoftwareComponent and SoftwareChannel.
        /// </summary>
		/// <param name="softwareComponentIds">Array of SoftwareComponent ids that participate in the removed association.</param>
		/// <param name="softwareChannelId">Id of the SoftwareChannel that participates in the removed association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void RemoveSoftwareComponentContainedInSoftwareChannelById(Guid[] softwareComponentIds, Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// The service is obtained even on the empty path where no call follows.
			ResourceModelService rModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// A null or empty array removes nothing and raises no error. Ids the channel does not
			// contain are passed through to BreakAssociation unchanged.
			if ((softwareComponentIds != null) && (softwareComponentIds.Length > 0))
            {
				// Unlike Clear, this breaks only the ids passed in. For example, if the channel
				// contains A, B and C and [B] is passed, A and C remain.
				rModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInSoftwareChannel"), softwareChannelId, softwareComponentIds);
            }
		}
		#endregion
		
		#region Set Software Component Contained In Software Channel
        /// <summary>
        /// Sets a softwareComponentContainedInSoftwareChannel association between SoftwareComponent and SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannel">SoftwareChannel that participates in the new association.</param>
		/// <param name="softwareComponent">SoftwareComponent that participates in the new association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void SetSoftwareComponentContainedInSoftwareChannel(SoftwareChannel softwareChannel, SoftwareComponent softwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced for their Id, so a null channel or a null component
            // throws NullReferenceException.
            SetSoftwareComponentContainedInSoftwareChannelById(softwareChannel.Id, softwareComponent.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Set Software Component Contained In Software Channel By Id
        /// <summary>
        /// Sets a softwareComponentContainedInSoftwareChannel association between SoftwareComponent and SoftwareChannel.
        /// </summary>
		/// <param name="parentId">Id of the SoftwareChannel that participates in the new association.</param>
		/// <param name="childId">Id of the SoftwareComponent that participates in the new association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void SetSoftwareComponentContainedInSoftwareChannelById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// This instance serves only the FormAssociation below; the clear obtains its own.
			ResourceModelService rModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Clearing first makes Set replace the contained components instead of adding to them.
			// For example, if the channel contains A and B, setting C first breaks A and B, then
			// forms C, leaving only C. To add a component without losing the others, the caller
			// needs a different path from this method.
			ClearSoftwareComponentContainedInSoftwareChannelById(parentId, nsName, token, useHttps);
			// The clear has already run when this executes. If this call throws, the channel is
			// left containing no components.
			rModelService.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInSoftwareChannel"), parentId, new Guid[]{childId});
		}
		#endregion
		#region Get Company For Software Channel
        /// <summary>
        /// Gets the Company for SoftwareChannel.
        /// </summary>
        /// <param name="softwareChannel">SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public Company GetCompanyForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// A null softwareChannel throws NullReferenceException at .Id.
			return GetCompanyForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Get Company For Software Channel By Id
        /// <summary>
        /// Gets the Company for SoftwareChannel.
        /// </summary>
        /// <param name="softwareChannelId">Id of the SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public Company GetCompanyForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// The association name must match the one used by Clear and Set for the company link.
			Company[] associatedResources = (Company[])ServiceHelper.GetAssociatedResourcesForParent(softwareChannelId, "CompanyForSoftwareChannel", typeof(SoftwareChannel), typeof(Company), nsName, token, useHttps);
			
			// An empty array means the channel has no company, and the method falls through to
			// return null.
			if (associatedResources.Length > 0)
			{
				// Only the first element is returned. If more than one company is associated, the
				// others are not visible through this method.
				return (Company)associatedResources[0];
			}
			
			// Null is the "no company" result; ClearCompanyForSoftwareChannelById relies on it to
			// skip the break.
			return null;
		}
		#endregion
		
		#region Clear Company For Software Channel
        /// <summary>
        /// Clears the Company for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannel">SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void ClearCompanyForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// A null softwareChannel throws NullReferenceException at .Id.
			ClearCompanyForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Clear Company For Software Channel By Id
        /// <summary>
        /// Clears the Company for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannelId">Id of the SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void ClearCompanyForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// This instance is used only for the break; the lookup on the next line goes through
			// the Get method.
			ResourceModelService rModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// The current company id is looked up because BreakAssociation needs the child id
			// explicitly.
			Company associatedResource = GetCompanyForSoftwareChannelById(softwareChannelId, nsName, token, useHttps);
			
			// With no company linked, no BreakAssociation call is made, so clearing an empty link
			// is a no-op.
			if (associatedResource != null)
			{
				// Only the company that Get returned is unlinked, which is the first of the
				// associated array.
				rModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CompanyForSoftwareChannel"), softwareChannelId, new Guid[]{associatedResource.Id});
			}
		}
		#endregion
		
		#region Set Company For Software Channel
        /// <summary>
        /// Sets the Company for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannel">SoftwareChannel that participates in the new association.</param>
		/// <param name="company">Company that participates in the new association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void SetCompanyForSoftwareChannel(SoftwareChannel softwareChannel, Company company, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced for their Id, so a null channel or a null company
            // throws NullReferenceException.
            SetCompanyForSoftwareChannelById(softwareChannel.Id, company.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Set Company For Software Channel By Id
        /// <summary>
        /// Sets the Company for SoftwareChannel.
        /// </summary>
		/// <param name="parentId">Id of the SoftwareChannel that participates in the new association.</param>
		/// <param name="childId">Id of the Company that participates in the new association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void SetCompanyForSoftwareChannelById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// This instance serves only the FormAssociation below.
			ResourceModelService rModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Clearing first keeps the channel at one company. For example, if the channel is
			// linked to company X, setting Y breaks X and then forms Y.
			ClearCompanyForSoftwareChannelById(parentId, nsName, token, useHttps);
			// If this call throws after the clear has run, the channel is left with no company.
			rModelService.FormAssociation(EnumHelper.GetGuidForEnum("CompanyForSoftwareChannel"), parentId, new Guid[]{childId});
		}
		#endregion
		#region Get Service Desk Changes Affecting Resource For Software Channel Bulk Operation
        /// <summary>
        /// Gets the collection of ServiceDeskChange for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannel">SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// A null softwareChannel throws NullReferenceException at .Id.
			return GetServiceDeskChangesAffectingResourceForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Get Service Desk Changes Affecting Resource For Software Channel Bulk Operation By Id
        /// <summary>
        /// Gets the collection of ServiceDeskChange for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannelId">Id of the SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// The cast throws InvalidCastException unless the returned array's runtime type is
			// ServiceDeskChange[] or an array of a derived type. The association name must match
			// the one used by Clear, Remove and Set.
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(softwareChannelId, "ServiceDeskChangesAffectingResourceForSoftwareChannel", typeof(SoftwareChannel), typeof(ServiceDeskChange), nsName, token, useHttps);
		}
		#endregion
		
		#region Clear Service Desk Changes Affecting Resource For Software Channel Bulk Operation
        /// <summary>
        /// Clears all associations with ServiceDeskChange for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannel">SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void ClearServiceDeskChangesAffectingResourceForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// A null softwareChannel throws NullReferenceException at .Id.
			ClearServiceDeskChangesAffectingResourceForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Clear Service Desk Changes Affecting Resource For Software Channel Bulk Operation By Id
        /// <summary>
        /// Clears all associations with ServiceDeskChange for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannelId">Id of the SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void ClearServiceDeskChangesAffectingResourceForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService rModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// The read precedes the break because BreakAssociation takes explicit ids, so a change
			// linked between the two calls is not cleared.
			ServiceDeskChange[] associatedResources = GetServiceDeskChangesAffectingResourceForSoftwareChannelById(softwareChannelId, nsName, token, useHttps);
			
			// A null or empty read skips the break entirely.
			if ((associatedResources != null) && (associatedResources.Length > 0))
            {
				// All current changes are unlinked in one call. For example, with changes C1 and
				// C2 linked, the ids [C1, C2] are sent together.
				rModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareChannel"), softwareChannelId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }
		}
		#endregion
		
		#region Remove Service Desk Changes Affecting Resource For Software Channel Bulk Operation
        /// <summary>
        /// Removes a serviceDeskChangesAffectingResourceForSoftwareChannel association between ServiceDeskChange and SoftwareChannel.
        /// </summary>
		/// <param name="serviceDeskChangesAffectingResource">Array of ServiceDeskChange that participate in the removed association.</param>
		/// <param name="softwareChannel">SoftwareChannel that participates in the removed association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void RemoveServiceDeskChangesAffectingResourceForSoftwareChannel(ServiceDeskChange[] serviceDeskChangesAffectingResource, SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// A null softwareChannel throws NullReferenceException at .Id.
			RemoveServiceDeskChangesAffectingResourceForSoftwareChannelById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), softwareChannel.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Remove Service Desk Changes Affecting Resource For Software Channel Bulk Operation By Id
        /// <summary>
        /// Removes a serviceDeskChangesAffectingResourceForSoftwareChannel association between ServiceDeskChange and SoftwareChannel.
        /// </summary>
		/// <param name="serviceDeskChangesAffectingResourceIds">Array of ServiceDeskChange ids that participate in the removed association.</param>
		/// <param name="softwareChannelId">Id of the SoftwareChannel that participates in the removed association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void RemoveServiceDeskChangesAffectingResourceForSoftwareChannelById(Guid[] serviceDeskChangesAffectingResourceIds, Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// The service is obtained even when the id array is null or empty.
			ResourceModelService rModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// A null or empty array is a silent no-op.
			if ((serviceDeskChangesAffectingResourceIds != null) && (serviceDeskChangesAffectingResourceIds.Length > 0))
            {
				// Only the given change ids are unlinked; any other linked changes remain.
				rModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareChannel"), softwareChannelId, serviceDeskChangesAffectingResourceIds);
            }
		}
		#endregion
		
		#region Set Service Desk Changes Affecting Resource For Software Channel
        /// <summary>
        /// Sets a serviceDeskChangesAffectingResourceForSoftwareChannel association between ServiceDeskChange and SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannel">SoftwareChannel that participates in the new association.</param>
		/// <param name="serviceDeskChangesAffectingResource">ServiceDeskChange that participates in the new association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void SetServiceDeskChangesAffectingResourceForSoftwareChannel(SoftwareChannel softwareChannel, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced for their Id, so either being null throws
            // NullReferenceException.
            SetServiceDeskChangesAffectingResourceForSoftwareChannelById(softwareChannel.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Set Service Desk Changes Affecting Resource For Software Channel By Id
        /// <summary>
        /// Sets a serviceDeskChangesAffectingResourceForSoftwareChannel association between ServiceDeskChange and SoftwareChannel.
        /// </summary>
		/// <param name="parentId">Id of the SoftwareChannel that participates in the new association.</param>
		/// <param name="childId">Id of the ServiceDeskChange that participates in the new association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void SetServiceDeskChangesAffectingResourceForSoftwareChannelById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// This instance serves only the FormAssociation below.
			ResourceModelService rModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Clearing first means Set leaves exactly one linked change. For example, with C1 and
			// C2 linked, setting C3 results in only C3, even though the association otherwise
			// holds several.
			ClearServiceDeskChangesAffectingResourceForSoftwareChannelById(parentId, nsName, token, useHttps);
			// If this throws after the clear, the channel has no linked changes.
			rModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareChannel"), parentId, new Guid[]{childId});
		}
		#endregion
		#region Get Service Desk Problems For Software Channel Bulk Operation
        /// <summary>
        /// Gets the collection of ServiceDeskProblem for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannel">SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// A null softwareChannel throws NullReferenceException at .Id.
			return GetServiceDeskProblemsForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Get Service Desk Problems For Software Channel Bulk Operation By Id
        /// <summary>
        /// Gets the collection of ServiceDeskProblem for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannelId">Id of the SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// The cast requires the returned array's runtime type to be ServiceDeskProblem[] or an
			// array of a derived type. The association name is shared with Clear, Remove and Set.
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(softwareChannelId, "ServiceDeskProblemsForSoftwareChannel", typeof(SoftwareChannel), typeof(ServiceDeskProblem), nsName, token, useHttps);
		}
		#endregion
		
		#region Clear Service Desk Problems For Software Channel Bulk Operation
        /// <summary>
        /// Clears all associations with ServiceDeskProblem for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannel">SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void ClearServiceDeskProblemsForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// A null softwareChannel throws NullReferenceException at .Id.
			ClearServiceDeskProblemsForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Clear Service Desk Problems For Software Channel Bulk Operation By Id
        /// <summary>
        /// Clears all associations with ServiceDeskProblem for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannelId">Id of the SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void ClearServiceDeskProblemsForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService rModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Read-then-break: a problem linked after this read is not cleared.
			ServiceDeskProblem[] associatedResources = GetServiceDeskProblemsForSoftwareChannelById(softwareChannelId, nsName, token, useHttps);
			
			// A null or empty read skips the break.
			if ((associatedResources != null) && (associatedResources.Length > 0))
            {
				// All current problems are unlinked in a single call with all their ids.
				rModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareChannel"), softwareChannelId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }
		}
		#endregion
		
		#region Remove Service Desk Problems For Software Channel Bulk Operation
        /// <summary>
        /// Removes a serviceDeskProblemsForSoftwareChannel association between ServiceDeskProblem and SoftwareChannel.
        /// </summary>
		/// <param name="serviceDeskProblems">Array of ServiceDeskProblem that participate in the removed association.</param>
		/// <param name="softwareChannel">SoftwareChannel that participates in the removed association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void RemoveServiceDeskProblemsForSoftwareChannel(ServiceDeskProblem[] serviceDeskProblems, SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// A null softwareChannel throws NullReferenceException at .Id.
			RemoveServiceDeskProblemsForSoftwareChannelById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), softwareChannel.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Remove Service Desk Problems For Software Channel Bulk Operation By Id
        /// <summary>
        /// Removes a serviceDeskProblemsForSoftwareChannel association between ServiceDeskProblem and SoftwareChannel.
        /// </summary>
		/// <param name="serviceDeskProblemsIds">Array of ServiceDeskProblem ids that participate in the removed association.</param>
		/// <param name="softwareChannelId">Id of the SoftwareChannel that participates in the removed association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void RemoveServiceDeskProblemsForSoftwareChannelById(Guid[] serviceDeskProblemsIds, Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// The service is obtained even when nothing is sent.
			ResourceModelService rModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// A null or empty array is a silent no-op.
			if ((serviceDeskProblemsIds != null) && (serviceDeskProblemsIds.Length > 0))
            {
				// Only the given problems are unlinked; the rest stay.
				rModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareChannel"), softwareChannelId, serviceDeskProblemsIds);
            }
		}
		#endregion
		
		#region Set Service Desk Problems For Software Channel
        /// <summary>
        /// Sets a serviceDeskProblemsForSoftwareChannel association between ServiceDeskProblem and SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannel">SoftwareChannel that participates in the new association.</param>
		/// <param name="serviceDeskProblems">ServiceDeskProblem that participates in the new association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void SetServiceDeskProblemsForSoftwareChannel(SoftwareChannel softwareChannel, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced for their Id, so either being null throws
            // NullReferenceException.
            SetServiceDeskProblemsForSoftwareChannelById(softwareChannel.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Set Service Desk Problems For Software Channel By Id
        /// <summary>
        /// Sets a serviceDeskProblemsForSoftwareChannel association between ServiceDeskProblem and SoftwareChannel.
        /// </summary>
		/// <param name="parentId">Id of the SoftwareChannel that participates in the new association.</param>
		/// <param name="childId">Id of the ServiceDeskProblem that participates in the new association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void SetServiceDeskProblemsForSoftwareChannelById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// This instance serves only the FormAssociation below.
			ResourceModelService rModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Set replaces rather than adds. For example, with problems P1 and P2 linked, setting
			// P3 leaves only P3.
			ClearServiceDeskProblemsForSoftwareChannelById(parentId, nsName, token, useHttps);
			// If this throws after the clear, the channel has no linked problems.
			rModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareChannel"), parentId, new Guid[]{childId});
		}
		#endregion
		#region Get Is Installed For Software Channel
        /// <summary>
        /// Gets the InventoryRule for SoftwareChannel.
        /// </summary>
        /// <param name="softwareChannel">SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public InventoryRule GetIsInstalledForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// A null softwareChannel throws NullReferenceException at .Id.
			return GetIsInstalledForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Get Is Installed For Software Channel By Id
        /// <summary>
        /// Gets the InventoryRule for SoftwareChannel.
        /// </summary>
        /// <param name="softwareChannelId">Id of the SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public InventoryRule GetIsInstalledForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// This association name is distinct from the applicable and upgradable ones, though
			// all three link to an InventoryRule; mixing up the strings would read or change the
			// wrong rule.
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareChannelId, "IsInstalledForSoftwareChannel", typeof(SoftwareChannel), typeof(InventoryRule), nsName, token, useHttps);
			
			// An empty array means no installed rule is linked, and the method returns null.
			if (associatedResources.Length > 0)
			{
				// Only the first linked rule is returned.
				return (InventoryRule)associatedResources[0];
			}
			
			// Null means no rule; ClearIsInstalledForSoftwareChannelById uses it to skip the
			// break.
			return null;
		}
		#endregion
		
		#region Clear Is Installed For Software Channel
        /// <summary>
        /// Clears the InventoryRule for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannel">SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void ClearIsInstalledForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// A null softwareChannel throws NullReferenceException at .Id.
			ClearIsInstalledForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Clear Is Installed For Software Channel By Id
        /// <summary>
        /// Clears the InventoryRule for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannelId">Id of the SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void ClearIsInstalledForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService rModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// The rule's id is needed because BreakAssociation takes explicit child ids.
			InventoryRule associatedResource = GetIsInstalledForSoftwareChannelById(softwareChannelId, nsName, token, useHttps);
			
			// With no rule linked, no call is made.
			if (associatedResource != null)
			{
				// Only the rule that Get returned, the first one, is unlinked.
				rModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareChannel"), softwareChannelId, new Guid[]{associatedResource.Id});
			}
		}
		#endregion
		
		#region Set Is Installed For Software Channel
        /// <summary>
        /// Sets the InventoryRule for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannel">SoftwareChannel that participates in the new association.</param>
		/// <param name="isInstalled">InventoryRule that participates in the new association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void SetIsInstalledForSoftwareChannel(SoftwareChannel softwareChannel, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced for their Id, so either being null throws
            // NullReferenceException.
            SetIsInstalledForSoftwareChannelById(softwareChannel.Id, isInstalled.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Set Is Installed For Software Channel By Id
        /// <summary>
        /// Sets the InventoryRule for SoftwareChannel.
        /// </summary>
		/// <param name="parentId">Id of the SoftwareChannel that participates in the new association.</param>
		/// <param name="childId">Id of the InventoryRule that participates in the new association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void SetIsInstalledForSoftwareChannelById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// This instance serves only the FormAssociation below.
			ResourceModelService rModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Clearing first keeps one installed rule per channel. For example, if rule R1 is
			// linked, setting R2 breaks R1 and then forms R2.
			ClearIsInstalledForSoftwareChannelById(parentId, nsName, token, useHttps);
			// If this throws after the clear, the channel has no installed rule.
			rModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareChannel"), parentId, new Guid[]{childId});
		}
		#endregion
		#region Get Is Applicable For Software Channel
        /// <summary>
        /// Gets the InventoryRule for SoftwareChannel.
        /// </summary>
        /// <param name="softwareChannel">SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public InventoryRule GetIsApplicableForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// A null softwareChannel throws NullReferenceException at .Id.
			return GetIsApplicableForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Get Is Applicable For Software Channel By Id
        /// <summary>
        /// Gets the InventoryRule for SoftwareChannel.
        /// </summary>
        /// <param name="softwareChannelId">Id of the SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public InventoryRule GetIsApplicableForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// This is the applicable association; it differs from the installed and upgradable
			// ones only by this string.
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareChannelId, "IsApplicableForSoftwareChannel", typeof(SoftwareChannel), typeof(InventoryRule), nsName, token, useHttps);
			
			// An empty array yields null.
			if (associatedResources.Length > 0)
			{
				// Only the first linked rule is returned.
				return (InventoryRule)associatedResources[0];
			}
			
			// Null signals that no rule is linked, and Clear relies on it.
			return null;
		}
		#endregion
		
		#region Clear Is Applicable For Software Channel
        /// <summary>
        /// Clears the InventoryRule for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannel">SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void ClearIsApplicableForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// A null softwareChannel throws NullReferenceException at .Id.
			ClearIsApplicableForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Clear Is Applicable For Software Channel By Id
        /// <summary>
        /// Clears the InventoryRule for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannelId">Id of the SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void ClearIsApplicableForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService rModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Lookup before break, since the break needs the rule's id.
			InventoryRule associatedResource = GetIsApplicableForSoftwareChannelById(softwareChannelId, nsName, token, useHttps);
			
			// Nothing is sent when no rule is linked.
			if (associatedResource != null)
			{
				// Only the first linked rule, as returned by Get, is unlinked.
				rModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareChannel"), softwareChannelId, new Guid[]{associatedResource.Id});
			}
		}
		#endregion
		
		#region Set Is Applicable For Software Channel
        /// <summary>
        /// Sets the InventoryRule for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannel">SoftwareChannel that participates in the new association.</param>
		/// <param name="isApplicable">InventoryRule that participates in the new association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void SetIsApplicableForSoftwareChannel(SoftwareChannel softwareChannel, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced for their Id, so either being null throws
            // NullReferenceException.
            SetIsApplicableForSoftwareChannelById(softwareChannel.Id, isApplicable.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Set Is Applicable For Software Channel By Id
        /// <summary>
        /// Sets the InventoryRule for SoftwareChannel.
        /// </summary>
		/// <param name="parentId">Id of the SoftwareChannel that participates in the new association.</param>
		/// <param name="childId">Id of the InventoryRule that participates in the new association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void SetIsApplicableForSoftwareChannelById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// This instance serves only the FormAssociation below.
			ResourceModelService rModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Clearing first makes Set a replacement of the applicable rule rather than an
			// addition.
			ClearIsApplicableForSoftwareChannelById(parentId, nsName, token, useHttps);
			// If this throws after the clear, no applicable rule remains linked.
			rModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareChannel"), parentId, new Guid[]{childId});
		}
		#endregion
		#region Get Service Desk Incidents For Software Channel Bulk Operation
        /// <summary>
        /// Gets the collection of ServiceDeskIncident for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannel">SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// A null softwareChannel throws NullReferenceException at .Id.
			return GetServiceDeskIncidentsForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Get Service Desk Incidents For Software Channel Bulk Operation By Id
        /// <summary>
        /// Gets the collection of ServiceDeskIncident for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannelId">Id of the SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// The cast requires the returned array's runtime type to be ServiceDeskIncident[] or
			// an array of a derived type. The name string is shared with Clear, Remove and Set.
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(softwareChannelId, "ServiceDeskIncidentsForSoftwareChannel", typeof(SoftwareChannel), typeof(ServiceDeskIncident), nsName, token, useHttps);
		}
		#endregion
		
		#region Clear Service Desk Incidents For Software Channel Bulk Operation
        /// <summary>
        /// Clears all associations with ServiceDeskIncident for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannel">SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void ClearServiceDeskIncidentsForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// A null softwareChannel throws NullReferenceException at .Id.
			ClearServiceDeskIncidentsForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Clear Service Desk Incidents For Software Channel Bulk Operation By Id
        /// <summary>
        /// Clears all associations with ServiceDeskIncident for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannelId">Id of the SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void ClearServiceDeskIncidentsForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService rModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Read-then-break: an incident linked after this read stays linked.
			ServiceDeskIncident[] associatedResources = GetServiceDeskIncidentsForSoftwareChannelById(softwareChannelId, nsName, token, useHttps);
			
			// A null or empty read skips the break.
			if ((associatedResources != null) && (associatedResources.Length > 0))
            {
				// All current incidents are unlinked in one call.
				rModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareChannel"), softwareChannelId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }
		}
		#endregion
		
		#region Remove Service Desk Incidents For Software Channel Bulk Operation
        /// <summary>
        /// Removes a serviceDeskIncidentsForSoftwareChannel association between ServiceDeskIncident and SoftwareChannel.
        /// </summary>
		/// <param name="serviceDeskIncidents">Array of ServiceDeskIncident that participate in the removed association.</param>
		/// <param name="softwareChannel">SoftwareChannel that participates in the removed association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void RemoveServiceDeskIncidentsForSoftwareChannel(ServiceDeskIncident[] serviceDeskIncidents, SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// A null softwareChannel throws NullReferenceException at .Id.
			RemoveServiceDeskIncidentsForSoftwareChannelById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), softwareChannel.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Remove Service Desk Incidents For Software Channel Bulk Operation By Id
        /// <summary>
        /// Removes a serviceDeskIncidentsForSoftwareChannel association between ServiceDeskIncident and SoftwareChannel.
        /// </summary>
		/// <param name="serviceDeskIncidentsIds">Array of ServiceDeskIncident ids that participate in the removed association.</param>
		/// <param name="softwareChannelId">Id of the SoftwareChannel that participates in the removed association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void RemoveServiceDeskIncidentsForSoftwareChannelById(Guid[] serviceDeskIncidentsIds, Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// The service is obtained even on the no-op path.
			ResourceModelService rModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// A null or empty array removes nothing and raises no error.
			if ((serviceDeskIncidentsIds != null) && (serviceDeskIncidentsIds.Length > 0))
            {
				// Only the given incidents are unlinked.
				rModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareChannel"), softwareChannelId, serviceDeskIncidentsIds);
            }
		}
		#endregion
		
		#region Set Service Desk Incidents For Software Channel
        /// <summary>
        /// Sets a serviceDeskIncidentsForSoftwareChannel association between ServiceDeskIncident and SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannel">SoftwareChannel that participates in the new association.</param>
		/// <param name="serviceDeskIncidents">ServiceDeskIncident that participates in the new association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void SetServiceDeskIncidentsForSoftwareChannel(SoftwareChannel softwareChannel, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced for their Id, so either being null throws
            // NullReferenceException.
            SetServiceDeskIncidentsForSoftwareChannelById(softwareChannel.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Set Service Desk Incidents For Software Channel By Id
        /// <summary>
        /// Sets a serviceDeskIncidentsForSoftwareChannel association between ServiceDeskIncident and SoftwareChannel.
        /// </summary>
		/// <param name="parentId">Id of the SoftwareChannel that participates in the new association.</param>
		/// <param name="childId">Id of the ServiceDeskIncident that participates in the new association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void SetServiceDeskIncidentsForSoftwareChannelById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// This instance serves only the FormAssociation below.
			ResourceModelService rModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Set replaces rather than adds. For example, with incidents I1 and I2 linked, setting
			// I3 leaves only I3.
			ClearServiceDeskIncidentsForSoftwareChannelById(parentId, nsName, token, useHttps);
			// If this throws after the clear, the channel has no linked incidents.
			rModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareChannel"), parentId, new Guid[]{childId});
		}
		#endregion
		#region Get Is Upgradable For Software Channel
        /// <summary>
        /// Gets the InventoryRule for SoftwareChannel.
        /// </summary>
        /// <param name="softwareChannel">SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public InventoryRule GetIsUpgradableForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// A null softwareChannel throws NullReferenceException at .Id.
			return GetIsUpgradableForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Get Is Upgradable For Software Channel By Id
        /// <summary>
        /// Gets the InventoryRule for SoftwareChannel.
        /// </summary>
        /// <param name="softwareChannelId">Id of the SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public InventoryRule GetIsUpgradableForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// This is the upgradable association; the same InventoryRule type is used for the
			// installed and applicable links, separated only by this string.
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareChannelId, "IsUpgradableForSoftwareChannel", typeof(SoftwareChannel), typeof(InventoryRule), nsName, token, useHttps);
			
			// An empty array yields null.
			if (associatedResources.Length > 0)
			{
				// Only the first linked rule is returned.
				return (InventoryRule)associatedResources[0];
			}
			
			// Null signals that no rule is linked; Clear skips the break on it.
			return null;
		}
		#endregion
		
		#region Clear Is Upgradable For Software Channel
        /// <summary>
        /// Clears the InventoryRule for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannel">SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void ClearIsUpgradableForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// A null softwareChannel throws NullReferenceException at .Id.
			ClearIsUpgradableForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
		}
		#endregion
		
		#region Clear Is Upgradable For Software Channel By Id
        /// <summary>
        /// Clears the InventoryRule for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannelId">Id of the SoftwareChannel that participates in the association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void ClearIsUpgradableForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService rModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Lookup before break, since the break takes the rule's id.
			InventoryRule associatedResource = GetIsUpgradableForSoftwareChannelById(softwareChannelId, nsName, token, useHttps);
			
			// Nothing is sent when no rule is linked.
			if (associatedResource != null)
			{
				// Only the rule Get returned, the first one, is unlinked.
				rModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareChannel"), softwareChannelId, new Guid[]{associatedResource.Id});
			}
		}
		#endregion
		
		#region Set Is Upgradable For Software Channel
        /// <summary>
        /// Sets the InventoryRule for SoftwareChannel.
        /// </summary>
		/// <param name="softwareChannel">SoftwareChannel that participates in the new association.</param>
		/// <param name="isUpgradable">InventoryRule that participates in the new association.</param>
        /// <param name="nsName">Name reference to the namespace.</param>
        /// <param name="token">Token that identifies the user making the request.</param>
        /// <param name="useHttps">Use HTTPS as opposed to HTTP when making the request.</param>
        public void SetIsUpgradableForSoftwareChannel(SoftwareChannel softwareChannel, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced for their Id, so either being null throws
            // NullReferenceException before the ById overload runs.
            SetIsUpgradableForSoftwareChannelById(softwareChannel.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		#endregion
		#endregion
    }
}
