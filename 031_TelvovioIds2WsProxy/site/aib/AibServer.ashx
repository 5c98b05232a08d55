<%@ WebHandler Language="C#" Class="Telvovio.Ids2.WsProxy.AibServer" %>
