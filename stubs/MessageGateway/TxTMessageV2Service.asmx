<%@ WebService Language="C#" Class="MessageGateway.TxTMessageV2Service, MessageGateway" %>
