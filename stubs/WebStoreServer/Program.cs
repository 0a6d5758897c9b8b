/*
 * Stand-in for the web store's server, which this project can't have: answers the SOAP 1.1
 * document/literal calls of the admin and consumer proxies over HttpListener, at the paths the
 * proxies' Url names, from an in-memory store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace WebStoreServer
{
	public class Program
	{
		const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

		static readonly Dictionary<string, object> Services = new Dictionary<string, object>
		{
			{ "/wwstore/admin/WebStoreAdminService.asmx", new AdminService() },
			{ "/wwstore/service/WebStoreConsumerService.asmx", new ConsumerService() }
		};

		/// <summary>
		/// Listens on http://localhost:PORT/wwstore/ (PORT the argument, 80 when none) until stopped.
		/// </summary>
		public static void Main(string[] args)
		{
			HttpListener listener = Start(args.Length > 0 ? int.Parse(args[0]) : 80);
			Console.WriteLine("Web store stand-in listening on " + listener.Prefixes.First());
			Serve(listener);
		}

		public static HttpListener Start(int Port)
		{
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://localhost:" + Port + "/wwstore/");
			listener.Start();
			return listener;
		}

		public static void Serve(HttpListener Listener)
		{
			while (true)
				Answer(Listener.GetContext());
		}

		/// <summary>
		/// Calls the service method named by the SOAP body's first element with the parameters
		/// read from it, and writes its result as the operation's response.
		/// </summary>
		static void Answer(HttpListenerContext Context)
		{
			try
			{
				object service = Services[Context.Request.Url.AbsolutePath];
				XmlDocument request = new XmlDocument();
				request.Load(Context.Request.InputStream);
				XmlElement call = (XmlElement)request.GetElementsByTagName("Body", SoapNamespace)[0].FirstChild;
				MethodInfo method = service.GetType().GetMethod(call.LocalName);

				XmlReflectionMember[] parameters = method.GetParameters()
					.Select(p => new XmlReflectionMember { MemberName = p.Name, MemberType = p.ParameterType }).ToArray();
				XmlReflectionMember[] result = { new XmlReflectionMember { MemberName = call.LocalName + "Result", MemberType = method.ReturnType } };
				object[] values = (object[])Serializer(call.LocalName, call.NamespaceURI, parameters).Deserialize(new XmlNodeReader(call));
				object answer = method.Invoke(service, values);
				Reply(Context, 200, w => Serializer(call.LocalName + "Response", call.NamespaceURI, result).Serialize(w, new object[] { answer }));
			}
			catch (Exception ex)
			{
				string message = (ex.InnerException ?? ex).Message;
				Reply(Context, 500, w =>
				{
					w.WriteStartElement("Fault", SoapNamespace);
					w.WriteElementString("faultcode", "soap:Server");
					w.WriteElementString("faultstring", message);
					w.WriteEndElement();
				});
			}
		}

		static XmlSerializer Serializer(string Element, string Namespace, XmlReflectionMember[] Members)
		{
			XmlMapping mapping = new XmlReflectionImporter().ImportMembersMapping(Element, Namespace, Members, true);
			return XmlSerializer.FromMappings(new[] { mapping })[0];
		}

		static void Reply(HttpListenerContext Context, int Status, Action<XmlWriter> WriteBody)
		{
			Context.Response.StatusCode = Status;
			Context.Response.ContentType = "text/xml; charset=utf-8";
			using (XmlWriter writer = XmlWriter.Create(Context.Response.OutputStream))
			{
				writer.WriteStartElement("soap", "Envelope", SoapNamespace);
				writer.WriteStartElement("Body", SoapNamespace);
				WriteBody(writer);
				writer.WriteEndElement();
				writer.WriteEndElement();
			}
			Context.Response.Close();
		}
	}
}
