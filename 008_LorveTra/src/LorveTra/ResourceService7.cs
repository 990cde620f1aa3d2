using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Xml.Serialization;

using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	public partial class ResourceService
	{

    /// <summary>
    /// Associates a ServiceDeskProblems with a ErrorCode's ServiceDeskProblemsForErrorCode.
    /// </summary>
    /// <param name="errorCode">errorCode to associate to a ServiceDeskProblems</param>
    /// <param name="serviceDeskProblems">serviceDeskProblems to associate to a errorCode</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void SetServiceDeskProblemsForErrorCode(
			ErrorCode errorCode, 
			ServiceDeskProblem serviceDeskProblems, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// Both arguments are dereferenced for their Id, so a null error code or problem throws
			// NullReferenceException before any server call.
			SetServiceDeskProblemsForErrorCodeById(errorCode.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

    /// <summary>
    /// Associates a ServiceDeskProblems with a ErrorCode's ServiceDeskProblemsForErrorCode
    /// </summary>
    /// <param name="parentId">id of errorCode to associate to a ServiceDeskProblems</param>
    /// <param name="childId">id of serviceDeskProblems to associate to a errorCode</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void SetServiceDeskProblemsForErrorCodeById(
			Guid parentId, 
			Guid childId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first makes this a replace, not an add: afterwards the error code is linked
			// to exactly this one problem. It takes three server calls (read, break, form), and
			// none of them is atomic. If FormAssociation fails, the old link is already gone and
			// no new one exists.
			ClearServiceDeskProblemsForErrorCodeById(parentId, nsName, token, useHttps);
			// The relation is named by a string that EnumHelper turns into a Guid. The same string
			// must be used here and in the Clear and Get calls, or they act on different
			// relations.
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForErrorCode"), 
            parentId,  
			new Guid[] {childId});
		}

		/// <summary>
    /// Returns the InventoryRule associated with a ErrorCode's IsInstalledForErrorCode relation
    /// </summary>
    /// <param name="errorCode">ErrorCode whose IsInstalledForErrorCode to get</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		/// <returns>returns the InventoryRule currently associated with a ErrorCode's IsInstalledForErrorCode</returns>
		public InventoryRule GetIsInstalledForErrorCode(
			ErrorCode errorCode, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// The result is null when no rule is linked, so callers must check before using it.
			return GetIsInstalledForErrorCodeById(errorCode.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the InventoryRule associated with a resource with the resource id given
    /// the ErrorCode's  IsInstalledForErrorCode relation  
    /// </summary>
    /// <param name="errorCodeId">Resource id of ErrorCode whose IsInstalledForErrorCode to get</param>
		/// <param name="nsName">NSName of server to connect to</param>
		/// <returns>returns the InventoryRule associated with the resource with the resource id given
		/// the ErrorCode's IsInstalledForErrorCode relation</returns>
		public InventoryRule GetIsInstalledForErrorCodeById(
			Guid errorCodeId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			InventoryRule[] returnValue;
				// Only the first element is returned. If the server holds several rules in this
				// relation, the rest are silently ignored, and the order they arrive in decides
				// which one wins. An empty array gives null.
				returnValue = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(errorCodeId, "IsInstalledForErrorCode", Type.GetType("LorveTra.ErrorCode"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);	
			if(returnValue.Length > 0)
				return returnValue[0];	
			return null;
		}

    /// <summary>
    /// Deletes any relation from the ErrorCode  IsInstalledForErrorCode relation
    /// </summary>
    /// <param name="errorCode">errorCode to delete</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void ClearIsInstalledForErrorCode(
			ErrorCode errorCode, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// Forwards the id. When nothing is linked, this makes no change.
			ClearIsInstalledForErrorCodeById(errorCode.Id, nsName, token, useHttps);
		}

    /// <summary>
    /// Deletes any relation from the ErrorCode  IsInstalledForErrorCode relation
    /// </summary>
    /// <param name="errorCodeId">id of errorCode to delete</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void ClearIsInstalledForErrorCodeById(
			Guid errorCodeId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear reads the current rule first because BreakAssociation needs the child id. When
			// nothing is linked, no break call is made. Only the first rule that Get returns is
			// unlinked, so any further ones stay.
			InventoryRule inventoryRule = GetIsInstalledForErrorCodeById(errorCodeId, nsName, token, useHttps);
			if(inventoryRule != null)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForErrorCode"),  errorCodeId, new Guid[] {inventoryRule.Id});
		}

    /// <summary>
    /// Associates a InventoryRule with a ErrorCode's  IsInstalledForErrorCode relation.
    /// </summary>
    /// <param name="errorCode">errorCode to associate to a InventoryRule</param>
    /// <param name="isInstalled">isInstalled to associate to a errorCode</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void SetIsInstalledForErrorCode(
			ErrorCode errorCode, 
			InventoryRule isInstalled, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// Null for either argument throws NullReferenceException here, since only the ids are
			// forwarded.
			SetIsInstalledForErrorCodeById(errorCode.Id, isInstalled.Id, nsName, token, useHttps);
		}

    /// <summary>
    /// Associates a InventoryRule with a ErrorCode's  IsInstalledForErrorCode relation.
    /// </summary>
    /// <param name="parentId">id of errorCode to associate to a InventoryRule</param>
    /// <param name="childId">id of isInstalled to associate to a errorCode</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void SetIsInstalledForErrorCodeById(
			Guid parentId, 
			Guid childId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear runs before FormAssociation so that repeated Set calls do not pile up several
			// rules on one error code. Get only ever reads the first one.
			ClearIsInstalledForErrorCodeById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForErrorCode"), 
            parentId,  
			new Guid[] {childId});
		}

		/// <summary>
    /// Returns the InventoryRule associated with a ErrorCode's IsApplicableForErrorCode relation
    /// </summary>
    /// <param name="errorCode">ErrorCode whose IsApplicableForErrorCode to get</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		/// <returns>returns the InventoryRule currently associated with a ErrorCode's IsApplicableForErrorCode</returns>
		public InventoryRule GetIsApplicableForErrorCode(
			ErrorCode errorCode, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// May return null when the relation is empty.
			return GetIsApplicableForErrorCodeById(errorCode.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the InventoryRule associated with a resource with the resource id given
    /// the ErrorCode's  IsApplicableForErrorCode relation  
    /// </summary>
    /// <param name="errorCodeId">Resource id of ErrorCode whose IsApplicableForErrorCode to get</param>
		/// <param name="nsName">NSName of server to connect to</param>
		/// <returns>returns the InventoryRule associated with the resource with the resource id given
		/// the ErrorCode's IsApplicableForErrorCode relation</returns>
		public InventoryRule GetIsApplicableForErrorCodeById(
			Guid errorCodeId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			InventoryRule[] returnValue;
				// Same first-element rule as the other single-valued getters: an empty result
				// gives null, and any entries after the first are dropped.
				returnValue = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(errorCodeId, "IsApplicableForErrorCode", Type.GetType("LorveTra.ErrorCode"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);	
			if(returnValue.Length > 0)
				return returnValue[0];	
			return null;
		}

    /// <summary>
    /// Deletes any relation from the ErrorCode  IsApplicableForErrorCode relation
    /// </summary>
    /// <param name="errorCode">errorCode to delete</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void ClearIsApplicableForErrorCode(
			ErrorCode errorCode, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// Forwards the id. When nothing is linked, this makes no change.
			ClearIsApplicableForErrorCodeById(errorCode.Id, nsName, token, useHttps);
		}

    /// <summary>
    /// Deletes any relation from the ErrorCode  IsApplicableForErrorCode relation
    /// </summary>
    /// <param name="errorCodeId">id of errorCode to delete</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void ClearIsApplicableForErrorCodeById(
			Guid errorCodeId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the rule that Get reports, the first one, is unlinked. With no rule linked, the
			// method makes only the read call.
			InventoryRule inventoryRule = GetIsApplicableForErrorCodeById(errorCodeId, nsName, token, useHttps);
			if(inventoryRule != null)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForErrorCode"),  errorCodeId, new Guid[] {inventoryRule.Id});
		}

    /// <summary>
    /// Associates a InventoryRule with a ErrorCode's  IsApplicableForErrorCode relation.
    /// </summary>
    /// <param name="errorCode">errorCode to associate to a InventoryRule</param>
    /// <param name="isApplicable">isApplicable to associate to a errorCode</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void SetIsApplicableForErrorCode(
			ErrorCode errorCode, 
			InventoryRule isApplicable, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// Passes only the two ids on. A null argument fails on the Id access.
			SetIsApplicableForErrorCodeById(errorCode.Id, isApplicable.Id, nsName, token, useHttps);
		}

    /// <summary>
    /// Associates a InventoryRule with a ErrorCode's  IsApplicableForErrorCode relation.
    /// </summary>
    /// <param name="parentId">id of errorCode to associate to a InventoryRule</param>
    /// <param name="childId">id of isApplicable to associate to a errorCode</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void SetIsApplicableForErrorCodeById(
			Guid parentId, 
			Guid childId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing before forming keeps at most one rule in the relation, matching the single
			// value that GetIsApplicableForErrorCodeById returns.
			ClearIsApplicableForErrorCodeById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForErrorCode"), 
            parentId,  
			new Guid[] {childId});
		}

		/// <summary>
    /// Returns the ServiceDeskIncidents associated with a ErrorCode's ServiceDeskIncidentsForErrorCode relation
    /// </summary>
    /// <param name="errorCode">ErrorCode whose ServiceDeskIncidentsForErrorCode to get</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		/// <returns>returns the ServiceDeskIncidents currently associated with a ErrorCode's ServiceDeskIncidentsForErrorCode</returns>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForErrorCode(
			ErrorCode errorCode, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// Returns every incident linked to the error code, through the by-id overload.
			return GetServiceDeskIncidentsForErrorCodeById(errorCode.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the ServiceDeskIncidents associated with a resource with the resource id given
    /// the ErrorCode's  ServiceDeskIncidentsForErrorCode relation  
    /// </summary>
    /// <param name="errorCodeId">Resource id of ErrorCode whose ServiceDeskIncidentsForErrorCode to get</param>
		/// <param name="nsName">NSName of server to connect to</param>
		/// <returns>returns the ServiceDeskIncidents associated with the resource with the resource id given
		/// the ErrorCode's ServiceDeskIncidentsForErrorCode relation</returns>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForErrorCodeById(
			Guid errorCodeId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			ServiceDeskIncident[] returnValue;
				// The array is returned as the helper gives it, with no null check here. The Clear
				// method guards against both null and empty, so callers may do the same.
				returnValue = (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(errorCodeId, "ServiceDeskIncidentsForErrorCode", Type.GetType("LorveTra.ErrorCode"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);	
			return returnValue;
		}

    /// <summary>
    /// Deletes any relation from the ErrorCode  ServiceDeskIncidentsForErrorCode relation
    /// </summary>
    /// <param name="errorCode">errorCode to delete</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void ClearServiceDeskIncidentsForErrorCode(
			ErrorCode errorCode, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// Unlinks all incidents of the error code.
			ClearServiceDeskIncidentsForErrorCodeById(errorCode.Id, nsName, token, useHttps);
		}

    /// <summary>
    /// Deletes any relation from the ErrorCode  ServiceDeskIncidentsForErrorCode relation
    /// </summary>
    /// <param name="errorCodeId">id of errorCode to delete</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void ClearServiceDeskIncidentsForErrorCodeById(
			Guid errorCodeId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// All incidents currently linked are read, then broken in a single call. The null and
			// empty checks skip the call when there is nothing to remove.
			ServiceDeskIncident[] serviceDeskIncidentsForErrorCode = GetServiceDeskIncidentsForErrorCodeById(errorCodeId, nsName, token, useHttps);
			if(serviceDeskIncidentsForErrorCode != null && serviceDeskIncidentsForErrorCode.Length > 0)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForErrorCode"),  errorCodeId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidentsForErrorCode));
		}


    /// <summary>
    /// Removes a set ServiceDeskIncidents from a relation from the ErrorCode's  ServiceDeskIncidentsForErrorCode relation
    /// </summary>
    /// <param name="serviceDeskIncidents">serviceDeskIncidents to remove from the ServiceDeskIncidentsForErrorCode</param>
    /// <param name="errorCode">errorCode to remove from a relation</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void RemoveServiceDeskIncidentsForErrorCode(
			ServiceDeskIncident[] serviceDeskIncidents, 
			ErrorCode errorCode, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// The resources are reduced to their ids before the call, so only Id matters on the
			// passed incidents. A null errorCode throws NullReferenceException here.
			RemoveServiceDeskIncidentsForErrorCodeById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), errorCode.Id, nsName, token, useHttps);
		}

    /// <summary>
    /// Removes a set ServiceDeskIncidents from a relation from the ErrorCode's  ServiceDeskIncidentsForErrorCode relation
    /// </summary>
    /// <param name="serviceDeskIncidentsIds">ids of serviceDeskIncidents to remove from the ServiceDeskIncidentsForErrorCode</param>
    /// <param name="errorCodeId">id of errorCode to remove from a relation</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void RemoveServiceDeskIncidentsForErrorCodeById(
			Guid[] serviceDeskIncidentsIds, 
			Guid errorCodeId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list is a no-op. The service is still obtained, but nothing is
			// sent to the server.
			if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForErrorCode"),  errorCodeId, serviceDeskIncidentsIds);
		}

    /// <summary>
    /// Associates a ServiceDeskIncident with a ErrorCode's ServiceDeskIncidentsForErrorCode relation.
    /// </summary>
    /// <param name="errorCode">errorCode to associate to a ServiceDeskIncident</param>
    /// <param name="serviceDeskIncidents">serviceDeskIncidents to associate to a errorCode</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void SetServiceDeskIncidentsForErrorCode(
			ErrorCode errorCode, 
			ServiceDeskIncident serviceDeskIncidents, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// Forwards to the by-id overload, which replaces all existing incidents with this one.
			SetServiceDeskIncidentsForErrorCodeById(errorCode.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

    /// <summary>
    /// Associates a ServiceDeskIncident with a ErrorCode's ServiceDeskIncidentsForErrorCode relation.
    /// </summary>
    /// <param name="parentId">id of errorCode to associate to a ServiceDeskIncident</param>
    /// <param name="childId">id of serviceDeskIncidents to associate to a errorCode</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void SetServiceDeskIncidentsForErrorCodeById(
			Guid parentId, 
			Guid childId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// This relation holds a set of incidents, yet Set removes every incident already
			// linked before forming the new link. After it returns, the error code has exactly one
			// incident. To keep the existing ones, call FormAssociation directly instead of Set.
			ClearServiceDeskIncidentsForErrorCodeById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForErrorCode"), 
            parentId,  
			new Guid[] {childId});
		}

		/// <summary>
    /// Returns the InventoryRule associated with a ErrorCode's IsUpgradableForErrorCode relation
    /// </summary>
    /// <param name="errorCode">ErrorCode whose IsUpgradableForErrorCode to get</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		/// <returns>returns the InventoryRule currently associated with a ErrorCode's IsUpgradableForErrorCode</returns>
		public InventoryRule GetIsUpgradableForErrorCode(
			ErrorCode errorCode, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// May return null when no rule is linked.
			return GetIsUpgradableForErrorCodeById(errorCode.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the InventoryRule associated with a resource with the resource id given
    /// the ErrorCode's  IsUpgradableForErrorCode relation  
    /// </summary>
    /// <param name="errorCodeId">Resource id of ErrorCode whose IsUpgradableForErrorCode to get</param>
		/// <param name="nsName">NSName of server to connect to</param>
		/// <returns>returns the InventoryRule associated with the resource with the resource id given
		/// the ErrorCode's IsUpgradableForErrorCode relation</returns>
		public InventoryRule GetIsUpgradableForErrorCodeById(
			Guid errorCodeId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			InventoryRule[] returnValue;
				// Returns the first associated rule, or null when none is linked. Further rules
				// are not visible through this method.
				returnValue = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(errorCodeId, "IsUpgradableForErrorCode", Type.GetType("LorveTra.ErrorCode"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);	
			if(returnValue.Length > 0)
				return returnValue[0];	
			return null;
		}

    /// <summary>
    /// Deletes any relation from the ErrorCode  IsUpgradableForErrorCode relation
    /// </summary>
    /// <param name="errorCode">errorCode to delete</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void ClearIsUpgradableForErrorCode(
			ErrorCode errorCode, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// Forwards the id. When nothing is linked, this makes no change.
			ClearIsUpgradableForErrorCodeById(errorCode.Id, nsName, token, useHttps);
		}

    /// <summary>
    /// Deletes any relation from the ErrorCode  IsUpgradableForErrorCode relation
    /// </summary>
    /// <param name="errorCodeId">id of errorCode to delete</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void ClearIsUpgradableForErrorCodeById(
			Guid errorCodeId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// One read followed by at most one break. A null result means there is nothing to
			// unlink, so the server call is skipped.
			InventoryRule inventoryRule = GetIsUpgradableForErrorCodeById(errorCodeId, nsName, token, useHttps);
			if(inventoryRule != null)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForErrorCode"),  errorCodeId, new Guid[] {inventoryRule.Id});
		}

    /// <summary>
    /// Associates a InventoryRule with a ErrorCode's  IsUpgradableForErrorCode relation.
    /// </summary>
    /// <param name="errorCode">errorCode to associate to a InventoryRule</param>
    /// <param name="isUpgradable">isUpgradable to associate to a errorCode</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void SetIsUpgradableForErrorCode(
			ErrorCode errorCode, 
			InventoryRule isUpgradable, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// A null error code or rule throws NullReferenceException when its Id is read.
			SetIsUpgradableForErrorCodeById(errorCode.Id, isUpgradable.Id, nsName, token, useHttps);
		}

    /// <summary>
    /// Associates a InventoryRule with a ErrorCode's  IsUpgradableForErrorCode relation.
    /// </summary>
    /// <param name="parentId">id of errorCode to associate to a InventoryRule</param>
    /// <param name="childId">id of isUpgradable to associate to a errorCode</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void SetIsUpgradableForErrorCodeById(
			Guid parentId, 
			Guid childId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// The old rule is removed first so that the single-valued Get keeps returning the rule
			// set here, not an older one.
			ClearIsUpgradableForErrorCodeById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForErrorCode"), 
            parentId,  
			new Guid[] {childId});
		}

		/// <summary>
    /// Returns the InventoryRule associated with a ErrorCode's DefaultPackagePolicyForErrorCode relation
    /// </summary>
    /// <param name="errorCode">ErrorCode whose DefaultPackagePolicyForErrorCode to get</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		/// <returns>returns the InventoryRule currently associated with a ErrorCode's DefaultPackagePolicyForErrorCode</returns>
		public InventoryRule[] GetDefaultPackagePolicyForErrorCode(
			ErrorCode errorCode, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// Returns the full policy array for the error code's id.
			return GetDefaultPackagePolicyForErrorCodeById(errorCode.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the InventoryRule associated with a resource with the resource id given
    /// the ErrorCode's  DefaultPackagePolicyForErrorCode relation  
    /// </summary>
    /// <param name="errorCodeId">Resource id of ErrorCode whose DefaultPackagePolicyForErrorCode to get</param>
		/// <param name="nsName">NSName of server to connect to</param>
		/// <returns>returns the InventoryRule associated with the resource with the resource id given
		/// the ErrorCode's DefaultPackagePolicyForErrorCode relation</returns>
		public InventoryRule[] GetDefaultPackagePolicyForErrorCodeById(
			Guid errorCodeId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			InventoryRule[] returnValue;
				// Unlike the IsInstalled, IsApplicable and IsUpgradable getters, this relation is
				// returned whole as an array of rules.
				returnValue = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(errorCodeId, "DefaultPackagePolicyForErrorCode", Type.GetType("LorveTra.ErrorCode"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);	
			return returnValue;
		}

    /// <summary>
    /// Deletes any relation from the ErrorCode  DefaultPackagePolicyForErrorCode relation
    /// </summary>
    /// <param name="errorCode">errorCode to delete</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void ClearDefaultPackagePolicyForErrorCode(
			ErrorCode errorCode, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// Unlinks all policies of the error code.
			ClearDefaultPackagePolicyForErrorCodeById(errorCode.Id, nsName, token, useHttps);
		}

    /// <summary>
    /// Deletes any relation from the ErrorCode  DefaultPackagePolicyForErrorCode relation
    /// </summary>
    /// <param name="errorCodeId">id of errorCode to delete</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void ClearDefaultPackagePolicyForErrorCodeById(
			Guid errorCodeId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Every linked policy is removed in one BreakAssociation call, using the ids collected
			// from the fetched resources.
			InventoryRule[] defaultPackagePolicyForErrorCode = GetDefaultPackagePolicyForErrorCodeById(errorCodeId, nsName, token, useHttps);
			if(defaultPackagePolicyForErrorCode != null && defaultPackagePolicyForErrorCode.Length > 0)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForErrorCode"),  errorCodeId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicyForErrorCode));
		}


    /// <summary>
    /// Removes a set InventoryRules from a relation from the ErrorCode's  DefaultPackagePolicyForErrorCode relation
    /// </summary>
    /// <param name="defaultPackagePolicy">defaultPackagePolicy to remove from the DefaultPackagePolicyForErrorCode</param>
    /// <param name="errorCode">errorCode to remove from a relation</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void RemoveDefaultPackagePolicyForErrorCode(
			InventoryRule[] defaultPackagePolicy, 
			ErrorCode errorCode, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// Only the Id of each passed rule is used. The by-id overload does the null and empty
			// check.
			RemoveDefaultPackagePolicyForErrorCodeById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), errorCode.Id, nsName, token, useHttps);
		}

    /// <summary>
    /// Removes a set InventoryRules from a relation from the ErrorCode's  DefaultPackagePolicyForErrorCode relation
    /// </summary>
    /// <param name="defaultPackagePolicyIds">ids of defaultPackagePolicy to remove from the DefaultPackagePolicyForErrorCode</param>
    /// <param name="errorCodeId">id of errorCode to remove from a relation</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void RemoveDefaultPackagePolicyForErrorCodeById(
			Guid[] defaultPackagePolicyIds, 
			Guid errorCodeId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list leaves the relation unchanged and makes no break call.
			if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForErrorCode"),  errorCodeId, defaultPackagePolicyIds);
		}

    /// <summary>
    /// Associates a InventoryRule with a ErrorCode's DefaultPackagePolicyForErrorCode relation.
    /// </summary>
    /// <param name="errorCode">errorCode to associate to a InventoryRule</param>
    /// <param name="defaultPackagePolicy">defaultPackagePolicy to associate to a errorCode</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void SetDefaultPackagePolicyForErrorCode(
			ErrorCode errorCode, 
			InventoryRule defaultPackagePolicy, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// Forwards the ids. The by-id overload replaces the whole policy set with this single
			// rule.
			SetDefaultPackagePolicyForErrorCodeById(errorCode.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

    /// <summary>
    /// Associates a InventoryRule with a ErrorCode's DefaultPackagePolicyForErrorCode relation.
    /// </summary>
    /// <param name="parentId">id of errorCode to associate to a InventoryRule</param>
    /// <param name="childId">id of defaultPackagePolicy to associate to a errorCode</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void SetDefaultPackagePolicyForErrorCodeById(
			Guid parentId, 
			Guid childId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// As with the other Set methods, every existing policy link is broken first, so the
			// relation ends with only this single InventoryRule, even though Get returns an array.
			ClearDefaultPackagePolicyForErrorCodeById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForErrorCode"), 
            parentId,  
			new Guid[] {childId});
		}

		#region EXESoftwareInstallationFile

    /// <summary>
    /// Returns all EXESoftwareInstallationFiles using the given fetch data and Id's
    /// </summary>
    /// <param name="ids">Resource Ids</param>
    /// <param name="fetchDataWith">data classes to fetch with</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
    /// <returns>EXESoftwareInstallationFiles with the given ids and fetch data</returns>
		public EXESoftwareInstallationFile[] GetEXESoftwareInstallationFileByIds(
			Guid[] ids, 
			EXESoftwareInstallationFileDataClasses[] fetchDataWith, 
			string nsName, 
			ProxySecurityToken token,
			bool useHttps)
		{
     // The resources come back typed by the name given to Type.GetType. The cast needs the helper
     // to build an EXESoftwareInstallationFile array for it.
     return (EXESoftwareInstallationFile[])
      ServiceHelper.GetResourcesById(
        ids, 
        fetchDataWith, 
        Type.GetType("LorveTra.EXESoftwareInstallationFile"), 
        nsName, 
        token, 
        useHttps);
		}
    /// <summary>
    /// Returns all EXESoftwareInstallationFiles using the given fetch data
    /// </summary>
    /// <param name="fetchDataWith">data classes to fetch with</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
    /// <returns>All EXESoftwareInstallationFiles</returns>
		public EXESoftwareInstallationFile[] GetAllEXESoftwareInstallationFiles(
			EXESoftwareInstallationFileDataClasses[] fetchDataWith, 
			string nsName, 
			ProxySecurityToken token,
			bool useHttps)
		{
			// Returns every file of this type that the server holds. fetchDataWith only decides
			// which data classes are loaded with each one.
			return (EXESoftwareInstallationFile[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.EXESoftwareInstallationFile"), fetchDataWith, nsName, token, useHttps);
		}

    /// <summary>
    /// Saves the EXESoftwareInstallationFile
    /// </summary>
    /// <param name="eXESoftwareInstallationFile">eXESoftwareInstallationFile to save</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
    /// <returns>Id of Saved EXESoftwareInstallationFile</returns>
		public Guid SaveEXESoftwareInstallationFile(
			EXESoftwareInstallationFile eXESoftwareInstallationFile, 
			string nsName, 
			ProxySecurityToken token,
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			bool isFirstSave = false;

			// An id equal to Guid.Empty marks a record that does not yet exist on the server. It
			// must be created first so that SaveResource has a server-assigned id to write to.
			if(eXESoftwareInstallationFile.Id.Equals(Guid.Empty))
			{
				isFirstSave = true;

				// CreateResource sends only Name and Description. All other attributes reach the
				// server through the SaveResource call below.
				EXESoftwareInstallationFile newEXESoftwareInstallationFile = (EXESoftwareInstallationFile)ServiceHelper.CreateResource(
					eXESoftwareInstallationFile.Name, 
					eXESoftwareInstallationFile.Description, 
					Type.GetType("LorveTra.EXESoftwareInstallationFile"), 
					nsName, 
					token, 
					useHttps);
				
				// The new id is written into the caller's own object, so after a first save the
				// passed instance carries its server id. A later save of the same object updates
				// the record instead of creating another.
				eXESoftwareInstallationFile.SetProtectedInfo("_id", newEXESoftwareInstallationFile.Id);
				// The owner, creation date and creator are copied from the server's copy so the
				// data built next carries the server's values rather than the unset local ones.
				eXESoftwareInstallationFile.OwnerNSGUID = newEXESoftwareInstallationFile.OwnerNSGUID;
				eXESoftwareInstallationFile.CreateDate = newEXESoftwareInstallationFile.CreateDate;
				eXESoftwareInstallationFile.CreatedBy = newEXESoftwareInstallationFile.CreatedBy;
			}

			// This must run after the id is assigned above, or the resource data would carry an
			// empty id on a first save.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(eXESoftwareInstallationFile);

			ArrayList classData = new ArrayList();

			classData.AddRange(new ArrayList());
			// ClassData is sent as an empty array, so this save carries no data-class values for
			// the file.
			resourceData.ClassData = (DataClassData[])classData.ToArray(typeof(DataClassData));


			try
			{
				// If the save fails after a first-save creation, the record created above already
				// exists on the server, and the caller's object already holds its id.
				resourceModelService.SaveResource(resourceData);
			}
			catch(Exception ex)
			{
				// The failure is rewrapped with the type name and resource id. The original
				// exception is kept as InnerException.
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "EXESoftwareInstallationFile", eXESoftwareInstallationFile.Id), ex);
			}

			// Dirty flags are reset only after SaveResource succeeds. On failure the exception
			// skips this, so the object still reports its changes.
			eXESoftwareInstallationFile.ClearDirtyAttributes();

			if(isFirstSave)
			{
				isFirstSave = true;
			}

			// The id is read from the resource data, which was built from the object after any
			// first-save id was set. It therefore equals the object's Id.
			return resourceData.ResourceGUID;
		}

    /// <summary>
    /// Deletes the EXESoftwareInstallationFile
    /// </summary>
    /// <param name="eXESoftwareInstallationFile">eXESoftwareInstallationFile to delete</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void DeleteEXESoftwareInstallationFile(
			EXESoftwareInstallationFile eXESoftwareInstallationFile, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// Only the Id is used. A null argument throws NullReferenceException before any server
			// call.
			DeleteEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, nsName, token, useHttps);
		}

    /// <summary>
    /// Deletes the EXESoftwareInstallationFile
    /// </summary>
    /// <param name="eXESoftwareInstallationFileId">Resource id of eXESoftwareInstallationFile to delete</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void DeleteEXESoftwareInstallationFileById(
			Guid eXESoftwareInstallationFileId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Deletes by id only. No association on the file is broken here first.
			resourceModelService.DeleteResource(eXESoftwareInstallationFileId);
		}

    #region SoftwareInstallationTypeForEXESoftwareInstallationFile Methods

    /// <summary>
    /// Returns the SoftwareInstallationType associated with a EXESoftwareInstallationFile's SoftwareInstallationTypeForEXESoftwareInstallationFile relation
    /// </summary>
    /// <param name="eXESoftwareInstallationFile">EXESoftwareInstallationFile whose SoftwareInstallationTypeForEXESoftwareInstallationFile to get</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		/// <returns>returns the SoftwareInstallationType currently associated with a EXESoftwareInstallationFile's SoftwareInstallationTypeForEXESoftwareInstallationFile</returns>
		public SoftwareInstallationType GetSoftwareInstallationTypeForEXESoftwareInstallationFile(
			EXESoftwareInstallationFile eXESoftwareInstallationFile, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// Forwards the file's id. The by-id overload returns null when no type is linked.
			return GetSoftwareInstallationTypeForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the SoftwareInstallationType associated with a resource with the resource id given
    /// the EXESoftwareInstallationFile's  SoftwareInstallationTypeForEXESoftwareInstallationFile relation  
    /// </summary>
    /// <param name="eXESoftwareInstallationFileId">Resource id of EXESoftwareInstallationFile whose SoftwareInstallationTypeForEXESoftwareInstallationFile to get</param>
		/// <param name="nsName">NSName of server to connect to</param>
		/// <returns>returns the SoftwareInstallationType associated with the resource with the resource id given
		/// the EXESoftwareInstallationFile's SoftwareInstallationTypeForEXESoftwareInstallationFile relation</returns>
		public SoftwareInstallationType GetSoftwareInstallationTypeForEXESoftwareInstallationFileById(
			Guid eXESoftwareInstallationFileId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			SoftwareInstallationType[] returnValue;
				// The installation type is read as a single value: the first element, or null if
				// none is linked. The cast needs the helper to build an array of
				// SoftwareInstallationType, which the child type name passed here controls.
				returnValue = (SoftwareInstallationType[])ServiceHelper.GetAssociatedResourcesForParent(eXESoftwareInstallationFileId, "SoftwareInstallationTypeForEXESoftwareInstallationFile", Type.GetType("LorveTra.EXESoftwareInstallationFile"), Type.GetType("LorveTra.SoftwareInstallationType"), nsName, token, useHttps);	
			if(returnValue.Length > 0)
				return returnValue[0];	
			return null;
		}

    /// <summary>
    /// Deletes any relation from the EXESoftwareInstallationFile  SoftwareInstallationTypeForEXESoftwareInstallationFile relation
    /// </summary>
    /// <param name="eXESoftwareInstallationFile">eXESoftwareInstallationFile to delete</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void ClearSoftwareInstallationTypeForEXESoftwareInstallationFile(
			EXESoftwareInstallationFile eXESoftwareInstallationFile, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// Unlinks the file's first installation type, if it has one.
			ClearSoftwareInstallationTypeForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, nsName, token, useHttps);
		}

    /// <summary>
    /// Deletes any relation from the EXESoftwareInstallationFile  SoftwareInstallationTypeForEXESoftwareInstallationFile relation
    /// </summary>
    /// <param name="eXESoftwareInstallationFileId">id of eXESoftwareInstallationFile to delete</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void ClearSoftwareInstallationTypeForEXESoftwareInstallationFileById(
			Guid eXESoftwareInstallationFileId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the first linked installation type is unlinked, because Get exposes only that
			// one.
			SoftwareInstallationType softwareInstallationType = GetSoftwareInstallationTypeForEXESoftwareInstallationFileById(eXESoftwareInstallationFileId, nsName, token, useHttps);
			if(softwareInstallationType != null)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForEXESoftwareInstallationFile"),  eXESoftwareInstallationFileId, new Guid[] {softwareInstallationType.Id});
		}

    /// <summary>
    /// Associates a SoftwareInstallationType with a EXESoftwareInstallationFile's  SoftwareInstallationTypeForEXESoftwareInstallationFile relation.
    /// </summary>
    /// <param name="eXESoftwareInstallationFile">eXESoftwareInstallationFile to associate to a SoftwareInstallationType</param>
    /// <param name="softwareInstallationType">softwareInstallationType to associate to a eXESoftwareInstallationFile</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void SetSoftwareInstallationTypeForEXESoftwareInstallationFile(
			EXESoftwareInstallationFile eXESoftwareInstallationFile, 
			SoftwareInstallationType softwareInstallationType, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// Either argument being null throws NullReferenceException before the server is
			// contacted.
			SetSoftwareInstallationTypeForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, softwareInstallationType.Id, nsName, token, useHttps);
		}

    /// <summary>
    /// Associates a SoftwareInstallationType with a EXESoftwareInstallationFile's  SoftwareInstallationTypeForEXESoftwareInstallationFile relation.
    /// </summary>
    /// <param name="parentId">id of eXESoftwareInstallationFile to associate to a SoftwareInstallationType</param>
    /// <param name="childId">id of softwareInstallationType to associate to a eXESoftwareInstallationFile</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void SetSoftwareInstallationTypeForEXESoftwareInstallationFileById(
			Guid parentId, 
			Guid childId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Replace semantics: any installation type already linked is broken first, so the file
			// never ends with two types through this method. A failure in FormAssociation leaves
			// it with none.
			ClearSoftwareInstallationTypeForEXESoftwareInstallationFileById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForEXESoftwareInstallationFile"), 
            parentId,  
			new Guid[] {childId});
		}

    #endregion

    #region ServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile Methods

    /// <summary>
    /// Returns the ServiceDeskChanges associated with a EXESoftwareInstallationFile's ServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile relation
    /// </summary>
    /// <param name="eXESoftwareInstallationFile">EXESoftwareInstallationFile whose ServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile to get</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		/// <returns>returns the ServiceDeskChanges currently associated with a EXESoftwareInstallationFile's ServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile</returns>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile(
			EXESoftwareInstallationFile eXESoftwareInstallationFile, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the ServiceDeskChanges associated with a resource with the resource id given
    /// the EXESoftwareInstallationFile's  ServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile relation  
    /// </summary>
    /// <param name="eXESoftwareInstallationFileId">Resource id of EXESoftwareInstallationFile whose ServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile to get</param>
		/// <param name="nsName">NSName of server to connect to</param>
		/// <returns>returns the ServiceDeskChanges associated with the resource with the resource id given
		/// the EXESoftwareInstallationFile's ServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile relation</returns>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForEXESoftwareInstallationFileById(
			Guid eXESoftwareInstallationFileId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			ServiceDeskChange[] returnValue;
				// All linked changes are returned, possibly none. Callers get the helper's array
				// directly.
				returnValue = (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(eXESoftwareInstallationFileId, "ServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile", Type.GetType("LorveTra.EXESoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);	
			return returnValue;
		}

    /// <summary>
    /// Deletes any relation from the EXESoftwareInstallationFile  ServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile relation
    /// </summary>
    /// <param name="eXESoftwareInstallationFile">eXESoftwareInstallationFile to delete</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void ClearServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile(
			EXESoftwareInstallationFile eXESoftwareInstallationFile, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// Unlinks all changes from the file.
			ClearServiceDeskChangesAffectingResourceForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, nsName, token, useHttps);
		}

    /// <summary>
    /// Deletes any relation from the EXESoftwareInstallationFile  ServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile relation
    /// </summary>
    /// <param name="eXESoftwareInstallationFileId">id of eXESoftwareInstallationFile to delete</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void ClearServiceDeskChangesAffectingResourceForEXESoftwareInstallationFileById(
			Guid eXESoftwareInstallationFileId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Reads all linked changes and unlinks them together. When the array is null or empty,
			// no break call is sent.
			ServiceDeskChange[] serviceDeskChangesAffectingResourceForEXESoftwareInstallationFile = GetServiceDeskChangesAffectingResourceForEXESoftwareInstallationFileById(eXESoftwareInstallationFileId, nsName, token, useHttps);
			if(serviceDeskChangesAffectingResourceForEXESoftwareInstallationFile != null && serviceDeskChangesAffectingResourceForEXESoftwareInstallationFile.Length > 0)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile"),  eXESoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResourceForEXESoftwareInstallationFile));
		}


    /// <summary>
    /// Removes a set ServiceDeskChanges from a relation from the EXESoftwareInstallationFile's  ServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile relation
    /// </summary>
    /// <param name="serviceDeskChangesAffectingResource">serviceDeskChangesAffectingResource to remove from the ServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile</param>
    /// <param name="eXESoftwareInstallationFile">eXESoftwareInstallationFile to remove from a relation</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void RemoveServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile(
			ServiceDeskChange[] serviceDeskChangesAffectingResource, 
			EXESoftwareInstallationFile eXESoftwareInstallationFile, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// Converts the changes to ids, then defers to the by-id overload, which ignores an
			// empty list.
			RemoveServiceDeskChangesAffectingResourceForEXESoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), eXESoftwareInstallationFile.Id, nsName, token, useHttps);
		}

    /// <summary>
    /// Removes a set ServiceDeskChanges from a relation from the EXESoftwareInstallationFile's  ServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile relation
    /// </summary>
    /// <param name="serviceDeskChangesAffectingResourceIds">ids of serviceDeskChangesAffectingResource to remove from the ServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile</param>
    /// <param name="eXESoftwareInstallationFileId">id of eXESoftwareInstallationFile to remove from a relation</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void RemoveServiceDeskChangesAffectingResourceForEXESoftwareInstallationFileById(
			Guid[] serviceDeskChangesAffectingResourceIds, 
			Guid eXESoftwareInstallationFileId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty list removes nothing. Only the listed ids are unlinked, and other
			// changes stay linked.
			if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile"),  eXESoftwareInstallationFileId, serviceDeskChangesAffectingResourceIds);
		}

    /// <summary>
    /// Associates a ServiceDeskChange with a EXESoftwareInstallationFile's ServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile relation.
    /// </summary>
    /// <param name="eXESoftwareInstallationFile">eXESoftwareInstallationFile to associate to a ServiceDeskChange</param>
    /// <param name="serviceDeskChangesAffectingResource">serviceDeskChangesAffectingResource to associate to a eXESoftwareInstallationFile</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void SetServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile(
			EXESoftwareInstallationFile eXESoftwareInstallationFile, 
			ServiceDeskChange serviceDeskChangesAffectingResource, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// Only the ids are used. See the by-id overload for replace semantics.
			SetServiceDeskChangesAffectingResourceForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

    /// <summary>
    /// Associates a ServiceDeskChange with a EXESoftwareInstallationFile's ServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile relation.
    /// </summary>
    /// <param name="parentId">id of eXESoftwareInstallationFile to associate to a ServiceDeskChange</param>
    /// <param name="childId">id of serviceDeskChangesAffectingResource to associate to a eXESoftwareInstallationFile</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		public void SetServiceDeskChangesAffectingResourceForEXESoftwareInstallationFileById(
			Guid parentId, 
			Guid childId, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Every change already linked to the file is unlinked before this one is added. After
			// the call the relation holds exactly one ServiceDeskChange.
			ClearServiceDeskChangesAffectingResourceForEXESoftwareInstallationFileById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile"), 
            parentId,  
			new Guid[] {childId});
		}

    /// <summary>
    /// Returns the ServiceDeskProblems associated with a EXESoftwareInstallationFile's ServiceDeskProblemsForEXESoftwareInstallationFile relation
    /// </summary>
    /// <param name="eXESoftwareInstallationFile">EXESoftwareInstallationFile whose ServiceDeskProblemsForEXESoftwareInstallationFile to get</param>
    /// <param name="nsName">NSName of server to connect to</param>
    /// <param name="token">Proxy Security Token</param>
    /// <param name="useHttps">whether to use HTTP or HTTPS</param>
		/// <returns>returns the ServiceDeskProblems currently associated with a EXESoftwareInstallationFile's ServiceDeskProblemsForEXESoftwareInstallationFile</returns>
		public ServiceDeskProblem[] GetServiceDeskProblemsForEXESoftwareInstallationFile(
			EXESoftwareInstallationFile eXESoftwareInstallationFile, 
			string nsName, 
			ProxySecurityToken token, 
			bool useHttps)
		{
			// Delegates to the by-id overload. A null file throws NullReferenceException on the Id
			// access.
			return GetServiceDeskProblemsForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, nsName, token, useHttps);
		}
    #endregion
		#endregion


	}
}
