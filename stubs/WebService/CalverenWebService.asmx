<%-- STAND-IN, not the real web service: see src/Program.cs. The class lives in bin/WebServiceStandIn.dll. --%>
<%@ WebService Language="C#" Class="WebServiceStandIn.CalverenWebService" %>
