/*
 * Keeps only the absolute path of the configured address and has BrarezaUtil rebuild the URL for
 * the given server name and HTTPS choice.
 */
using System;
using Alvovio.Workflow.Core;

namespace JalteZa.Brareza.ASDKGenerator7
{
	public class ASDKServiceHelper
	{
		public static string GetServiceUrl(string defaultUrl, string nsName, bool useHttps)
		{
			Uri uri = new Uri(defaultUrl);
			string scriptUrl = uri.AbsolutePath;
			string result = BrarezaUtil.GetWebServiceURL(scriptUrl, nsName, useHttps);
			return result;
		}
	}
}
