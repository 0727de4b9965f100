<%-- The application class is ASP.global_asax, compiled in WPT_Admin (src/global.asax.cs). ASP.NET
     names the class it makes from this file the same, so it is given another name here. --%>
<%@ Application Language="C#" Inherits="ASP.global_asax" ClassName="WPT_Application" %>
