/*
 * Supplies a report definition as an in-memory XML document. A fixed markup string is parsed and
 * returned; it describes one report, its database source and query, five sections and the fields
 * placed in them. The class holds no state, so each call to ResourceMaster stands alone.
 */
using System;
using SystemClass;
using System.Xml;


namespace Dravevo.GMS
{
    public class clsReportStructure
    {
        /// <summary>
        /// Builds the document only from the concatenated literal. Nothing is read from disk or the
        /// database here: the query inside is plain text carried in the document.
        /// </summary>
        public XmlDocument ResourceMaster()
        {
            XmlDocument xmlDoc = new XmlDocument();

            string xmlStr;
            // Fields name their section by the number in that section's Type element. titleLbl
            // uses 1 (Header), ftrLeft and ftrRight use 4 (PageFooter), the labels and divLine use
            // 3 (PageHeader), and the data controls use 0 (Detail). Footer widths tile the page:
            // ftrLeft covers 0 to 4680 and ftrRight starts at 4680 with width 4680, ending at
            // 9360, the width of titleLbl and divLine. Detail controls show query columns by name,
            // so CostPerUnitCtl shows the CostPerUnit alias built from RescCost and RescUnit.
            xmlStr = "<?xml version=\"1.0\" ?>\r\n" +
"<Reports>\r\n <Report version=\"2.5.20071.231\"> \r\n<Name>RptResc_Mas</Name> \r\n <ReportInfo> \r\n<Author>reportauthor</Author>  \r\n</ReportInfo> \r\n <DataSource>\r\n<ConnectionString>Provider=SQLOLEDB.1;Password=YOUR_PASSWORD;Persist Security Info=True;User ID=YOUR_USER;Initial Catalog=RetailGraph;Data Source=dbserver.example</ConnectionString> \r\n<RecordSource>SELECT DISTINCT tblGMSResc_Mas.RescName, Convert(varchar(6),[RescCost])+' Rs / '+[RescUnit] As CostPerUnit, tblGMSResc_Mas.Remark FROM tblGMSResc_Mas ORDER BY tblGMSResc_Mas.RescName;</RecordSource> \r\n</DataSource>\r\n <Layout>\r\n<Orientation>1</Orientation> \r\n</Layout>\r\n <Font> \r\n<Name>Times New Roman</Name>  \r\n <Size>9</Size>  \r\n</Font>\r\n<Groups />  \r\n <Sections> \r\n <Section> \r\n<Name>Detail</Name> \r\n<Type>0</Type> \r\n<Height>500</Height> \r\n</Section>\r\n <Section>\r\n<Name>Header</Name> \r\n<Type>1</Type>  \r\n <Height>800</Height>  \r\n</Section>\r\n <Section>\r\n<Name>Footer</Name> \r\n<Type>2</Type> \r\n<Visible>0</Visible>  \r\n</Section> \r\n <Section> \r\n<Name>PageHeader</Name>  \r\n<Type>3</Type>  \r\n<Height>600</Height> \r\n</Section> \r\n  <Section>\r\n<Name>PageFooter</Name>  \r\n<Type>4</Type> \r\n<Height>500</Height>  \r\n</Section> \r\n</Sections> \r\n <Fields> \r\n <Field> \r\n<Name>titleLbl</Name>  \r\n<Section>1</Section>  \r\n<Text>Resource List</Text>  \r\n <Top>200</Top> \r\n<Width>9360</Width>  \r\n<Height>600</Height>  \r\n<Align>6</Align>  \r\n <Font> \r\n<Bold>-1</Bold>  \r\n<Name>Times New Roman</Name>  \r\n<Size>20</Size> \r\n</Font>\r\n</Field> \r\n <Field> \r\n<Name>ftrLeft</Name>  \r\n<Section>4</Section>  \r\n<Text>Now()</Text>  \r\n<Calculated>-1</Calculated>  \r\n<Top>30</Top>  \r\n<Width>4680</Width>  \r\n<Height>300</Height>  \r\n<Align>0</Align>  \r\n <Font> \r\n<Name>Arial</Name>  \r\n<Size>9</Size>  \r\n</Font> \r\n</Field> \r\n <Field> \r\n<Name>ftrRight</Name>  \r\n<Section>4</Section>  \r\n<Text>\"Page \" &amp; [Page] &amp; \" of \" &amp; [Pages]</Text>  \r\n<Calculated>-1</Calculated> \r\n<Left>4680</Left>  \r\n <Top>30</Top>  \r\n <Width>4680</Width> \r\n<Height>300</Height>  \r\n<Align>2</Align>  \r\n <Font> \r\n<Name>Arial</Name>  \r\n<Size>9</Size>  \r\n</Font> \r\n</Field> \r\n <Field> \r\n<Name>RescNameLbl</Name>  \r\n <Section>3</Section> \r\n<Text>Resource</Text> \r\n<Top>100</Top> \r\n<Width>2880</Width>  \r\n<Height>400</Height>  \r\n<Align>3</Align>  \r\n<WordWrap>0</WordWrap> \r\n <Font> \r\n<Bold>-1</Bold>  \r\n<Name>Arial</Name>  \r\n<Size>10</Size>  \r\n</Font> \r\n</Field> \r\n <Field> \r\n<Name>CostPerUnitLbl</Name>  \r\n<Section>3</Section>  \r\n<Text>CostPerUnit</Text> \r\n<Left>2970</Left>  \r\n<Width>2880</Width>  \r\n<Height>405</Height>  \r\n<Align>3</Align>  \r\n<WordWrap>0</WordWrap>  \r\n <Font>\r\n<Bold>-1</Bold> \r\n<Name>Arial</Name>  \r\n<Size>10</Size>  \r\n</Font> \r\n</Field> \r\n <Field> \r\n<Name>RescNameCtl</Name>  \r\n <Section>0</Section> \r\n<Text>RescName</Text>  \r\n<Calculated>-1</Calculated>  \r\n<Top>100</Top>  \r\n<Width>2880</Width>  \r\n<Height>300</Height>  \r\n<Align>0</Align>  \r\n<CanGrow>-1</CanGrow>  \r\n</Field> \r\n <Field> \r\n<Name>CostPerUnitCtl</Name>  \r\n<Section>0</Section>  \r\n<Text>CostPerUnit</Text>  \r\n<Calculated>-1</Calculated>  \r\n<Left>2900</Left>  \r\n<Top>100</Top>  \r\n<Width>2880</Width>  \r\n<Height>300</Height>  \r\n<Align>0</Align>  \r\n</Field> \r\n <Field> \r\n<Name>divLine</Name>  \r\n<Section>3</Section>  \r\n<Top>540</Top>  \r\n<Width>9360</Width>  \r\n<Height>60</Height>  \r\n<BackColor>0</BackColor>  \r\n<BackStyle>1</BackStyle>  \r\n </Field> \r\n" +
"<Field> \r\n<Name>Field1</Name>  \r\n <Section>3</Section>  \r\n<Text>Remark</Text>  \r\n<Calculated>-1</Calculated>  \r\n<Left>5130</Left>  \r\n<Top>270</Top>  \r\n</Field> \r\n <Field> \r\n<Name>RemarkCtl</Name>  \r\n<Section>0</Section>  \r\n<Text>Remark</Text>  \r\n<Calculated>-1</Calculated>  \r\n<Left>5940</Left>  \r\n<Top>90</Top>  \r\n<Width>1890</Width>  \r\n<Height>270</Height>  \r\n</Field> \r\n <Field> \r\n<Name>Remarklbl</Name>  \r\n<Section>3</Section>  \r\n<Text>Remark</Text>  \r\n<Left>5850</Left>  \r\n<Top>180</Top>  \r\n<Width>2610</Width>  \r\n<Height>270</Height>  \r\n <Font> \r\n<Bold>-1</Bold>  \r\n<Name>Arial</Name>  \r\n<Size>9.75</Size>  \r\n</Font> \r\n</Field> \r\n</Fields> \r\n </Report> \r\n </Reports>";
            // LoadXml throws XmlException when the string is not well-formed, and nothing catches
            // it here. Edits to the literal must keep tags balanced and write & as &amp;, as
            // ftrRight's text does.
            xmlDoc.LoadXml(xmlStr);

            // A new XmlDocument is made on each call, so a caller's changes to it do not reach
            // later calls.
            return xmlDoc;
        }
    }
}
