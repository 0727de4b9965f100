<%@ WebService Language="C#" Class="UploadServiceStandIn.UploadService, UploadService" %>
