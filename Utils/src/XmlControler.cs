/*
 * Writes an object to a file as XML and reads one back as a given type with XmlSerializer, closing
 * the stream in every case and tracing then rethrowing any error.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Utils
{
	/// <summary>
	/// Summary description for XmlControler.
	/// </summary>

	public class XmlControler
	{
		public XmlControler()
		{
		}

		public void Serializer(string filePath, object data)
		{
			FileStream fs = null;
			
			try
			{
				// FileMode.Create replaces an existing file, so an error during serialization can
				// leave it partly written.
				fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
				XmlSerializer xmlSerializer = new XmlSerializer(data.GetType());
				xmlSerializer.Serialize(fs, data);
			}
			catch(Exception ee)
			{
				BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ee.Message);
				throw ee;
			}
			finally
			{
				if(fs != null)
					fs.Close();
			}
		}
		public object DeSerializer(string filePath, Type type)
		{
			FileStream fs = null;
			XmlSerializer xmlSerializer;
		
			object o = null;
			
			try
			{
				fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
				// Pass the same type that was serialized, or Deserialize throws on the mismatched
				// root element.
				xmlSerializer = new XmlSerializer(type);
				o = xmlSerializer.Deserialize(fs);
			}
			catch(Exception ee)
			{
				BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ee.Message);
				throw ee;
			}
			finally
			{
				if(fs != null)
					fs.Close();
			}

			return o;
		}
	}
}
