/*
 * Writes report XML to the page's Response, for OracleReportData. A record set becomes a <report>
 * element holding one <row> element per record, with one child element per column named after the
 * column; the report parameters are the columns of the first record, in a <param> element. When
 * ToCompress is set, the written bytes are compressed with Deflate.
 */
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Web.UI;
using System.Xml;

namespace Components
{
    public static class ReportData
    {
        // 由上往下的节点XML输出
        public static void GenNodeXmlData(Page DataPage, DataSet ds, bool ToCompress)
        {
            // Only the first table is written, with no row limit; a DataSet with no tables makes
            // Tables[0] throw.
            GenNodeXmlDataFromReader(DataPage, ds.Tables[0].CreateDataReader(), ToCompress);
        }

        // 报表参数XML输出
        public static void GenParameterData(Page DataPage, IDataReader dr)
        {
            // The parameter fragment is written bare, without a surrounding report element, and is
            // never compressed.
            Output(DataPage, GenParameterXMLText(dr), false);
        }

        // 参数XML文本: 第一条记录的各列
        public static string GenParameterXMLText(IDataReader dr)
        {
            StringBuilder xml = new StringBuilder();
            // Fragment conformance and no declaration let this text be spliced into a report later
            // through WriteRaw.
            using (XmlWriter w = XmlWriter.Create(xml, new XmlWriterSettings { OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Fragment }))
            {
                // Passing 1 as the limit reads only the first record, which advances the reader by
                // one row.
                WriteRows(w, dr, 1, "param");
            }
            return xml.ToString();
        }

        // 报表和参数一起输出
        public static void GenEntireReportData(Page DataPage, DataSet ds, ref string ParameterXMLText, bool ToCompress)
        {
            // The ref argument is only read here. Its text is inserted raw, unescaped, so it must
            // be well-formed XML such as GenParameterXMLText returns. A null value simply omits
            // the param element.
            WriteReport(DataPage, ds.Tables[0].CreateDataReader(), int.MaxValue, ParameterXMLText, ToCompress);
        }

        // 由上往下的节点XML输出(逐条读取)
        public static void GenNodeXmlDataFromReader(Page DataPage, IDataReader dr, bool ToCompress)
        {
            WriteReport(DataPage, dr, int.MaxValue, null, ToCompress);
        }

        // 分批输出: 从DataReader当前位置起最多WantRows条，返回输出的记录数
        public static int BatchGenXmlDataFromDataReader(Page DataPage, IDataReader dr, int WantRows, bool ToCompress)
        {
            // The reader is neither reset nor closed, so the next call continues after the last
            // row written; a return below WantRows means the reader ran out.
            return WriteReport(DataPage, dr, WantRows, null, ToCompress);
        }

        // 分批输出: 从StartNo条起最多WantRows条，返回输出的记录数
        public static int BatchGenXmlDataFromDataTable(Page DataPage, DataTable dt, int StartNo, int WantRows, bool ToCompress)
        {
            // Clone copies only the schema. The loop then copies zero-based rows StartNo to
            // StartNo+WantRows-1. With 25 rows, StartNo 20 and WantRows 10, rows 20 to 24 are
            // copied and 5 is returned. A StartNo past the end gives an empty report and 0.
            DataTable part = dt.Clone();
            for (int i = StartNo; i < dt.Rows.Count && i < StartNo + WantRows; i++)
                part.ImportRow(dt.Rows[i]);
            return WriteReport(DataPage, part.CreateDataReader(), WantRows, null, ToCompress);
        }

        private static int WriteReport(Page DataPage, IDataReader dr, int WantRows, string ParameterXMLText, bool ToCompress)
        {
            StringBuilder xml = new StringBuilder();
            int rows;
            using (XmlWriter w = XmlWriter.Create(xml, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("report");
                if (ParameterXMLText != null)
                    w.WriteRaw(ParameterXMLText);
                rows = WriteRows(w, dr, WantRows, "row");
                w.WriteEndElement();
            }
            Output(DataPage, xml.ToString(), ToCompress);
            return rows;
        }

        // 每条记录一个元素，每列一个子元素
        private static int WriteRows(XmlWriter w, IDataReader dr, int WantRows, string RowName)
        {
            int rows = 0;
            // The limit is tested before Read, so no record is consumed beyond the batch;
            // reversing the order would silently lose one row per batch.
            while (rows < WantRows && dr.Read())
            {
                w.WriteStartElement(RowName);
                for (int i = 0; i < dr.FieldCount; i++)
                    w.WriteElementString(XmlConvert.EncodeLocalName(dr.GetName(i)), dr.IsDBNull(i) ? "" : dr.GetValue(i).ToString());
                w.WriteEndElement();
                rows++;
            }
            return rows;
        }

        private static void Output(Page DataPage, string xml, bool ToCompress)
        {
            if (!ToCompress)
            {
                DataPage.Response.Write(xml);
                return;
            }
            MemoryStream ms = new MemoryStream();
            // The stream is raw Deflate with no gzip header. Disposing it before ms.ToArray
            // flushes the final compressed block; reading earlier would give truncated data.
            using (DeflateStream zip = new DeflateStream(ms, CompressionMode.Compress))
            {
                // The compressed bytes are always UTF-8, whatever encoding the response itself
                // uses.
                byte[] bytes = Encoding.UTF8.GetBytes(xml);
                zip.Write(bytes, 0, bytes.Length);
            }
            DataPage.Response.BinaryWrite(ms.ToArray());
        }
    }
}
