using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace obvarex
{
	public class TagString
	{
		public string Text;
		public object Tag;
		public TagString(string S, object T) { Text = S; Tag = T; }
		public TagString() { }
		public override string ToString() { return Text; }
	}

	/// <summary>
	/// Builds the whole multipart body in a MemoryStream first, because ContentLength has to be
	/// known before the request stream is opened.
	/// </summary>
	public class DataPoster
	{
		public List<PostField> Fields;
		public DataPoster() => Fields = new List<PostField>();
		public void PostFields(HttpWebRequest webReq)
		{
			String boundary = String.Format("----------{0:N}", DateTime.Now.Ticks.ToString());
			webReq.Method = "POST";

		    // Set the content type of the data being posted.
			webReq.ContentType = "multipart/form-data; boundary=" + boundary;

			// Build up the post message header
		    Stream postData = new MemoryStream();
			foreach (PostField Field in Fields)
			{
				// A null Filename gives a plain form-data part with no Content-Type. Any other
				// value gives a "file" part with a filename and an octet-stream type. The opening
				// quote of the name is closed here.
				String fileName = (Field.Filename == null ? "\"" : "\"; filename=\"" + Field.Filename + "\"");
				String fileType = (Field.Filename == null ? "" : "Content-Type: application/octet-stream\r\n");
				String PostFormat = String.Format("--" + boundary + "\r\nContent-Disposition: {2}; name=\"{1}{0}\r\n{3}\r\n", fileName, Field.Name, (Field.Filename == null ? "form-data" : "file"), fileType);
				postData.Write(Encoding.ASCII.GetBytes(PostFormat), 0, Encoding.ASCII.GetByteCount(PostFormat));

				// Dump the content of the data stream into the post stream.
				int byteVal = Field.Data.ReadByte();
				// Copies from the stream's current position to its end. The stream is not rewound
				// or closed, so the caller must position it first.
				if (byteVal != -1)
					do { postData.WriteByte((byte)byteVal); } while ((byteVal = Field.Data.ReadByte()) != -1);

				// Close the message
				string Line = "\r\n";
				postData.Write(Encoding.ASCII.GetBytes(Line), 0, Encoding.ASCII.GetByteCount(Line));
			}

			// Close off the post sequence
			String Postfix = "--" + boundary + "--\r\n";
			postData.Write(Encoding.ASCII.GetBytes(Postfix), 0, Encoding.ASCII.GetByteCount(Postfix));

			// Tell the world how much data we are going to write.
			webReq.ContentLength = postData.Length;

			// Send the data to the server. The stream is closed even when a write fails.
			using (Stream requestStream = webReq.GetRequestStream())
			{
				// Rewinds the buffer, because the writes above left it positioned at the end.
				postData.Seek(0, SeekOrigin.Begin);
				int data = postData.ReadByte();
				if (data != -1)
					do { requestStream.WriteByte((byte)data); } while ((data = postData.ReadByte()) != -1);
			}
		}

		public class PostField
		{
			public string Name;
			public string Filename;
			public Stream Data;
		}
	}
}
