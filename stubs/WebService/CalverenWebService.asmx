<%@ WebService Language="C#" Class="WebServiceStandIn.CalverenWebService" %>
