<%@ Application Language="C#" Inherits="Telvovio.App.Server.GAppServerHttpApplication" %>
