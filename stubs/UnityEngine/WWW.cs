// Stand-in for Unity: not Unity's code. A real download over HTTP, or a file:// read, that a
// coroutine waits for with "yield return www".
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW
	{
		static readonly HttpClient client = new HttpClient(new HttpClientHandler { UseProxy = false });
		readonly Task<byte[]> download;

		public WWW(string url)
		{
			download = Fetch(url);
		}

		public bool isDone => download.IsCompleted;

		/// <summary>Null until done, and after a download that worked.</summary>
		public string error => download.IsFaulted ? download.Exception.GetBaseException().Message : null;

		public byte[] bytes => download.IsCompletedSuccessfully ? download.Result : new byte[0];

		static async Task<byte[]> Fetch(string url)
		{
			Uri uri = new Uri(url);
			if (uri.IsFile)
				return await File.ReadAllBytesAsync(uri.LocalPath);
			using (HttpResponseMessage response = await client.GetAsync(uri))
			{
				if (!response.IsSuccessStatusCode)
					throw new HttpRequestException((int)response.StatusCode + " " + response.ReasonPhrase);
				return await response.Content.ReadAsByteArrayAsync();
			}
		}
	}
}
