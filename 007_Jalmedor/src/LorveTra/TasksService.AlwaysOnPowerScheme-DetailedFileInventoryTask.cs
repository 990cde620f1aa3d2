namespace LorveTra
{
using System;
using System.Web.Services;


public partial class TasksService {
    
    [System.Web.Services.WebMethodAttribute()]
    public AlwaysOnPowerSchemeOutput GetAlwaysOnPowerSchemeResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskResourceStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
        if (taskResourceStatus != null && taskResourceStatus.OutputProperties != null && 0 < taskResourceStatus.OutputProperties.Length)
        {
          AlwaysOnPowerSchemeOutput output = new AlwaysOnPowerSchemeOutput();
          foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails outputDetail in taskResourceStatus.OutputProperties)
          {
            string varName = ConvertToVar(outputDetail.InternalName);
            System.Reflection.PropertyInfo pi = output.GetType().GetProperty(varName);
            if (pi != null)
            {
              try {
                pi.SetValue(output, GetValue(outputDetail.Type, outputDetail.Value), null);
              }catch{}  //Type is not resolvable
            }
          }
        
        return output;
  }
  else
    return null;
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public System.Guid ExecuteMaxBatteryPowerScheme(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        
        string classGuid = "052d6b44-a11f-422c-91a6-3ebef6b5a700";
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        System.Xml.XmlNode paramRoot = doc.CreateElement("parameters");
        doc.AppendChild(paramRoot);
        //Add Input Params
        
        addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
        
        
        
        return GetService(nsName, token, useHttps).ExecuteTask(classGuid, instanceName, doc.InnerXml);
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public MaxBatteryPowerSchemeOutput GetMaxBatteryPowerSchemeResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskResourceStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
        if (taskResourceStatus != null && taskResourceStatus.OutputProperties != null && 0 < taskResourceStatus.OutputProperties.Length)
        {
          MaxBatteryPowerSchemeOutput output = new MaxBatteryPowerSchemeOutput();
          foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails outputDetail in taskResourceStatus.OutputProperties)
          {
            string varName = ConvertToVar(outputDetail.InternalName);
            System.Reflection.PropertyInfo pi = output.GetType().GetProperty(varName);
            if (pi != null)
            {
              try {
                pi.SetValue(output, GetValue(outputDetail.Type, outputDetail.Value), null);
              }catch{}  //Type is not resolvable
            }
          }
        
        return output;
  }
  else
    return null;
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public System.Guid ExecutePowerSchemeInventory(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        
        string classGuid = "9a00d548-d5e3-4efa-8243-4f4305ee81ee";
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        System.Xml.XmlNode paramRoot = doc.CreateElement("parameters");
        doc.AppendChild(paramRoot);
        //Add Input Params
        
        addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
        
        
        
        return GetService(nsName, token, useHttps).ExecuteTask(classGuid, instanceName, doc.InnerXml);
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public PowerSchemeInventoryOutput GetPowerSchemeInventoryResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskResourceStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
        if (taskResourceStatus != null && taskResourceStatus.OutputProperties != null && 0 < taskResourceStatus.OutputProperties.Length)
        {
          PowerSchemeInventoryOutput output = new PowerSchemeInventoryOutput();
          foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails outputDetail in taskResourceStatus.OutputProperties)
          {
            string varName = ConvertToVar(outputDetail.InternalName);
            System.Reflection.PropertyInfo pi = output.GetType().GetProperty(varName);
            if (pi != null)
            {
              try {
                pi.SetValue(output, GetValue(outputDetail.Type, outputDetail.Value), null);
              }catch{}  //Type is not resolvable
            }
          }
        
        return output;
  }
  else
    return null;
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public System.Guid ExecuteHomeOfficeDeskPowerScheme(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        
        string classGuid = "1b3610fe-a3ca-4e48-8df3-66ba22d35bc6";
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        System.Xml.XmlNode paramRoot = doc.CreateElement("parameters");
        doc.AppendChild(paramRoot);
        //Add Input Params
        
        addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
        
        
        
        return GetService(nsName, token, useHttps).ExecuteTask(classGuid, instanceName, doc.InnerXml);
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public HomeOfficeDeskPowerSchemeOutput GetHomeOfficeDeskPowerSchemeResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskResourceStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
        if (taskResourceStatus != null && taskResourceStatus.OutputProperties != null && 0 < taskResourceStatus.OutputProperties.Length)
        {
          HomeOfficeDeskPowerSchemeOutput output = new HomeOfficeDeskPowerSchemeOutput();
          foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails outputDetail in taskResourceStatus.OutputProperties)
          {
            string varName = ConvertToVar(outputDetail.InternalName);
            System.Reflection.PropertyInfo pi = output.GetType().GetProperty(varName);
            if (pi != null)
            {
              try {
                pi.SetValue(output, GetValue(outputDetail.Type, outputDetail.Value), null);
              }catch{}  //Type is not resolvable
            }
          }
        
        return output;
  }
  else
    return null;
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public System.Guid ExecutePowerSchemeJobPowerSchemeInventory(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        
        string classGuid = "bde66f62-4dac-4206-bcab-5c886aeb4910";
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        System.Xml.XmlNode paramRoot = doc.CreateElement("parameters");
        doc.AppendChild(paramRoot);
        //Add Input Params
        
        addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
        
        
        
        return GetService(nsName, token, useHttps).ExecuteTask(classGuid, instanceName, doc.InnerXml);
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public PowerSchemeJobPowerSchemeInventoryOutput GetPowerSchemeJobPowerSchemeInventoryResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskResourceStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
        if (taskResourceStatus != null && taskResourceStatus.OutputProperties != null && 0 < taskResourceStatus.OutputProperties.Length)
        {
          PowerSchemeJobPowerSchemeInventoryOutput output = new PowerSchemeJobPowerSchemeInventoryOutput();
          foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails outputDetail in taskResourceStatus.OutputProperties)
          {
            string varName = ConvertToVar(outputDetail.InternalName);
            System.Reflection.PropertyInfo pi = output.GetType().GetProperty(varName);
            if (pi != null)
            {
              try {
                pi.SetValue(output, GetValue(outputDetail.Type, outputDetail.Value), null);
              }catch{}  //Type is not resolvable
            }
          }
        
        return output;
  }
  else
    return null;
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public System.Guid ExecutePowerSchemeJobAlwaysOnPowerScheme(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        
        string classGuid = "f0a2217a-37c4-4a20-8b85-e8d8a51fc1f7";
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        System.Xml.XmlNode paramRoot = doc.CreateElement("parameters");
        doc.AppendChild(paramRoot);
        //Add Input Params
        
        addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
        
        
        
        return GetService(nsName, token, useHttps).ExecuteTask(classGuid, instanceName, doc.InnerXml);
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public PowerSchemeJobAlwaysOnPowerSchemeOutput GetPowerSchemeJobAlwaysOnPowerSchemeResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskResourceStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
        if (taskResourceStatus != null && taskResourceStatus.OutputProperties != null && 0 < taskResourceStatus.OutputProperties.Length)
        {
          PowerSchemeJobAlwaysOnPowerSchemeOutput output = new PowerSchemeJobAlwaysOnPowerSchemeOutput();
          foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails outputDetail in taskResourceStatus.OutputProperties)
          {
            string varName = ConvertToVar(outputDetail.InternalName);
            System.Reflection.PropertyInfo pi = output.GetType().GetProperty(varName);
            if (pi != null)
            {
              try {
                pi.SetValue(output, GetValue(outputDetail.Type, outputDetail.Value), null);
              }catch{}  //Type is not resolvable
            }
          }
        
        return output;
  }
  else
    return null;
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public System.Guid ExecutePowerSchemeJob(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        
        string classGuid = "c1412b09-a5ef-4e65-bc5e-a5a2faa4b287";
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        System.Xml.XmlNode paramRoot = doc.CreateElement("parameters");
        doc.AppendChild(paramRoot);
        //Add Input Params
        
        addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
        
        
        
        return GetService(nsName, token, useHttps).ExecuteTask(classGuid, instanceName, doc.InnerXml);
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public PowerSchemeJobOutput GetPowerSchemeJobResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskResourceStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
        if (taskResourceStatus != null && taskResourceStatus.OutputProperties != null && 0 < taskResourceStatus.OutputProperties.Length)
        {
          PowerSchemeJobOutput output = new PowerSchemeJobOutput();
          foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails outputDetail in taskResourceStatus.OutputProperties)
          {
            string varName = ConvertToVar(outputDetail.InternalName);
            System.Reflection.PropertyInfo pi = output.GetType().GetProperty(varName);
            if (pi != null)
            {
              try {
                pi.SetValue(output, GetValue(outputDetail.Type, outputDetail.Value), null);
              }catch{}  //Type is not resolvable
            }
          }
        
        return output;
  }
  else
    return null;
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public System.Guid ExecuteMinimalPowerManagementScheme(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        
        string classGuid = "39781703-6863-422d-8abe-daec13784d4a";
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        System.Xml.XmlNode paramRoot = doc.CreateElement("parameters");
        doc.AppendChild(paramRoot);
        //Add Input Params
        
        addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
        
        
        
        return GetService(nsName, token, useHttps).ExecuteTask(classGuid, instanceName, doc.InnerXml);
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public MinimalPowerManagementSchemeOutput GetMinimalPowerManagementSchemeResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskResourceStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
        if (taskResourceStatus != null && taskResourceStatus.OutputProperties != null && 0 < taskResourceStatus.OutputProperties.Length)
        {
          MinimalPowerManagementSchemeOutput output = new MinimalPowerManagementSchemeOutput();
          foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails outputDetail in taskResourceStatus.OutputProperties)
          {
            string varName = ConvertToVar(outputDetail.InternalName);
            System.Reflection.PropertyInfo pi = output.GetType().GetProperty(varName);
            if (pi != null)
            {
              try {
                pi.SetValue(output, GetValue(outputDetail.Type, outputDetail.Value), null);
              }catch{}  //Type is not resolvable
            }
          }
        
        return output;
  }
  else
    return null;
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public System.Guid ExecutePresentationPowerScheme(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        
        string classGuid = "71faf0b9-ea42-43ef-b67c-fc958d78090d";
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        System.Xml.XmlNode paramRoot = doc.CreateElement("parameters");
        doc.AppendChild(paramRoot);
        //Add Input Params
        
        addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
        
        
        
        return GetService(nsName, token, useHttps).ExecuteTask(classGuid, instanceName, doc.InnerXml);
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public PresentationPowerSchemeOutput GetPresentationPowerSchemeResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskResourceStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
        if (taskResourceStatus != null && taskResourceStatus.OutputProperties != null && 0 < taskResourceStatus.OutputProperties.Length)
        {
          PresentationPowerSchemeOutput output = new PresentationPowerSchemeOutput();
          foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails outputDetail in taskResourceStatus.OutputProperties)
          {
            string varName = ConvertToVar(outputDetail.InternalName);
            System.Reflection.PropertyInfo pi = output.GetType().GetProperty(varName);
            if (pi != null)
            {
              try {
                pi.SetValue(output, GetValue(outputDetail.Type, outputDetail.Value), null);
              }catch{}  //Type is not resolvable
            }
          }
        
        return output;
  }
  else
    return null;
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public System.Guid ExecuteAntivirusinventory(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        
        string classGuid = "39e20197-1bfb-4f41-b79f-0820f45285cc";
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        System.Xml.XmlNode paramRoot = doc.CreateElement("parameters");
        doc.AppendChild(paramRoot);
        //Add Input Params
        
        addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
        
        
        
        return GetService(nsName, token, useHttps).ExecuteTask(classGuid, instanceName, doc.InnerXml);
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public AntivirusinventoryOutput GetAntivirusinventoryResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskResourceStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
        if (taskResourceStatus != null && taskResourceStatus.OutputProperties != null && 0 < taskResourceStatus.OutputProperties.Length)
        {
          AntivirusinventoryOutput output = new AntivirusinventoryOutput();
          foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails outputDetail in taskResourceStatus.OutputProperties)
          {
            string varName = ConvertToVar(outputDetail.InternalName);
            System.Reflection.PropertyInfo pi = output.GetType().GetProperty(varName);
            if (pi != null)
            {
              try {
                pi.SetValue(output, GetValue(outputDetail.Type, outputDetail.Value), null);
              }catch{}  //Type is not resolvable
            }
          }
        
        return output;
  }
  else
    return null;
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public System.Guid ExecuteUpdatecontentofAlvovioEndpointProtectionClient(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        
        string classGuid = "9593b65c-deeb-4f4e-8449-38b4c4dd5528";
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        System.Xml.XmlNode paramRoot = doc.CreateElement("parameters");
        doc.AppendChild(paramRoot);
        //Add Input Params
        
        addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
        
        
        
        return GetService(nsName, token, useHttps).ExecuteTask(classGuid, instanceName, doc.InnerXml);
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public UpdatecontentofAlvovioEndpointProtectionClientOutput GetUpdatecontentofAlvovioEndpointProtectionClientResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskResourceStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
        if (taskResourceStatus != null && taskResourceStatus.OutputProperties != null && 0 < taskResourceStatus.OutputProperties.Length)
        {
          UpdatecontentofAlvovioEndpointProtectionClientOutput output = new UpdatecontentofAlvovioEndpointProtectionClientOutput();
          foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails outputDetail in taskResourceStatus.OutputProperties)
          {
            string varName = ConvertToVar(outputDetail.InternalName);
            System.Reflection.PropertyInfo pi = output.GetType().GetProperty(varName);
            if (pi != null)
            {
              try {
                pi.SetValue(output, GetValue(outputDetail.Type, outputDetail.Value), null);
              }catch{}  //Type is not resolvable
            }
          }
        
        return output;
  }
  else
    return null;
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public System.Guid ExecuteFullscanforvirusesandsecurityrisks(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        
        string classGuid = "c069b6ce-7b81-41a4-b6aa-7956ea439460";
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        System.Xml.XmlNode paramRoot = doc.CreateElement("parameters");
        doc.AppendChild(paramRoot);
        //Add Input Params
        
        addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
        
        
        
        return GetService(nsName, token, useHttps).ExecuteTask(classGuid, instanceName, doc.InnerXml);
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public FullscanforvirusesandsecurityrisksOutput GetFullscanforvirusesandsecurityrisksResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskResourceStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
        if (taskResourceStatus != null && taskResourceStatus.OutputProperties != null && 0 < taskResourceStatus.OutputProperties.Length)
        {
          FullscanforvirusesandsecurityrisksOutput output = new FullscanforvirusesandsecurityrisksOutput();
          foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails outputDetail in taskResourceStatus.OutputProperties)
          {
            string varName = ConvertToVar(outputDetail.InternalName);
            System.Reflection.PropertyInfo pi = output.GetType().GetProperty(varName);
            if (pi != null)
            {
              try {
                pi.SetValue(output, GetValue(outputDetail.Type, outputDetail.Value), null);
              }catch{}  //Type is not resolvable
            }
          }
        
        return output;
  }
  else
    return null;
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public System.Guid ExecuteQuickscanforvirusesandsecurityrisks(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        
        string classGuid = "e812dd4b-86f0-47ab-b023-bb74ed798687";
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        System.Xml.XmlNode paramRoot = doc.CreateElement("parameters");
        doc.AppendChild(paramRoot);
        //Add Input Params
        
        addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
        
        
        
        return GetService(nsName, token, useHttps).ExecuteTask(classGuid, instanceName, doc.InnerXml);
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public QuickscanforvirusesandsecurityrisksOutput GetQuickscanforvirusesandsecurityrisksResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskResourceStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
        if (taskResourceStatus != null && taskResourceStatus.OutputProperties != null && 0 < taskResourceStatus.OutputProperties.Length)
        {
          QuickscanforvirusesandsecurityrisksOutput output = new QuickscanforvirusesandsecurityrisksOutput();
          foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails outputDetail in taskResourceStatus.OutputProperties)
          {
            string varName = ConvertToVar(outputDetail.InternalName);
            System.Reflection.PropertyInfo pi = output.GetType().GetProperty(varName);
            if (pi != null)
            {
              try {
                pi.SetValue(output, GetValue(outputDetail.Type, outputDetail.Value), null);
              }catch{}  //Type is not resolvable
            }
          }
        
        return output;
  }
  else
    return null;
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public System.Guid ExecuteRepairAlvovioEndpointProtectionClient(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        
        string classGuid = "1b6e56b1-25d6-49fa-b0a2-c0fb3d61bc54";
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        System.Xml.XmlNode paramRoot = doc.CreateElement("parameters");
        doc.AppendChild(paramRoot);
        //Add Input Params
        
        addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
        
        
        
        return GetService(nsName, token, useHttps).ExecuteTask(classGuid, instanceName, doc.InnerXml);
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public RepairAlvovioEndpointProtectionClientOutput GetRepairAlvovioEndpointProtectionClientResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskResourceStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
        if (taskResourceStatus != null && taskResourceStatus.OutputProperties != null && 0 < taskResourceStatus.OutputProperties.Length)
        {
          RepairAlvovioEndpointProtectionClientOutput output = new RepairAlvovioEndpointProtectionClientOutput();
          foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails outputDetail in taskResourceStatus.OutputProperties)
          {
            string varName = ConvertToVar(outputDetail.InternalName);
            System.Reflection.PropertyInfo pi = output.GetType().GetProperty(varName);
            if (pi != null)
            {
              try {
                pi.SetValue(output, GetValue(outputDetail.Type, outputDetail.Value), null);
              }catch{}  //Type is not resolvable
            }
          }
        
        return output;
  }
  else
    return null;
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public System.Guid ExecuteRightClickDiscoverDevice(string instanceName, string DeviceIP, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        
        string classGuid = "8e78e55c-5780-4911-940f-03357f70c117";
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        System.Xml.XmlNode paramRoot = doc.CreateElement("parameters");
        doc.AppendChild(paramRoot);
        //Add Input Params
        
        addInputParamToXml(doc, "@DeviceIP", BuildValue(DeviceIP), false);
        
        
        
        return GetService(nsName, token, useHttps).ExecuteTask(classGuid, instanceName, doc.InnerXml);
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public RightClickDiscoverDeviceOutput GetRightClickDiscoverDeviceResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskResourceStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
        if (taskResourceStatus != null && taskResourceStatus.OutputProperties != null && 0 < taskResourceStatus.OutputProperties.Length)
        {
          RightClickDiscoverDeviceOutput output = new RightClickDiscoverDeviceOutput();
          foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails outputDetail in taskResourceStatus.OutputProperties)
          {
            string varName = ConvertToVar(outputDetail.InternalName);
            System.Reflection.PropertyInfo pi = output.GetType().GetProperty(varName);
            if (pi != null)
            {
              try {
                pi.SetValue(output, GetValue(outputDetail.Type, outputDetail.Value), null);
              }catch{}  //Type is not resolvable
            }
          }
        
        return output;
  }
  else
    return null;
    }
    
    [System.Web.Services.WebMethodAttribute()]
    public System.Guid ExecuteDetailedFileInventoryTask(string instanceName, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
        
        string classGuid = "c859cf39-ef4e-4bad-8655-a9e1d62322e2";
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        System.Xml.XmlNode paramRoot = doc.CreateElement("parameters");
        doc.AppendChild(paramRoot);
        
        return GetService(nsName, token, useHttps).ExecuteTask(classGuid, instanceName, doc.InnerXml);
  
  }
}
}
