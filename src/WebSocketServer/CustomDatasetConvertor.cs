/*
 * Serializes a DataSet into one JSON object whose "Invoice Detail" array holds each InvoiceDtl row
 * as an object of string values keyed by column caption. Each of those objects also gets a
 * "Product" array with the Product rows whose InvoiceNo matches. Reading JSON back into a DataSet
 * is refused.
 */
using System;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WebSocketServer
{
    class CustomDatasetConvertor : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // Only the exact DataSet type matches, so subclasses of DataSet are not picked up.
            return objectType == typeof(DataSet);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            DataSet ds = (DataSet)value;
            DataTable dtInvDtl = ds.Tables["InvoiceDtl"];
            JObject JOInoiceDetail = new JObject();

            JArray JAInvoiceDtl = new JArray();
            
            foreach (DataRow dr in dtInvDtl.Rows)
            {
                JObject JOInvoice = new JObject();
                
                foreach (DataColumn dc in dtInvDtl.Columns)
                {
                    // Every value is written as a string, so numbers and dates lose their JSON
                    // type and DBNull becomes an empty string.
                    JOInvoice.Add(dc.Caption, dr[dc].ToString());
                }

                string InvoiceNo = dr["InvoiceNo"].ToString();
                DataTable dt1 = ds.Tables["Product"];
                JArray JAProduct = new JArray();

                // The whole Product table is scanned once per invoice row; an invoice with no
                // matching products gets an empty array.
                foreach (DataRow dr1 in dt1.Rows)
                {
                    JObject JOProduct = new JObject();
                    if (InvoiceNo == dr1["InvoiceNo"].ToString())
                    {
                        foreach (DataColumn dc1 in dt1.Columns)
                        {                          
                            JOProduct.Add(dc1.Caption, dr1[dc1].ToString());
                        }                  
                        JAProduct.Add(JOProduct);
                    }
                }

                JOInvoice.Add("Product", JAProduct);
                JAInvoiceDtl.Add(JOInvoice);
            }
            JOInoiceDetail.Add("Invoice Detail", JAInvoiceDtl);
            JOInoiceDetail.WriteTo(writer);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException("Reading a DataSet from JSON is not supported.");
        }
    }
}
