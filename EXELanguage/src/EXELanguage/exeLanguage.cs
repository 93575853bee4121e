using System;
using System.IO;
using System.Data;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Linq;

namespace EXELanguage
{
    public class exeLanguage
    {
        public string xmlFileName   { set; get; }   // Kielitiedoston nimi
        /// <summary>
        /// Joined to xmlFileName with no separator added, so it must end in one: "lang\" + "fi.xml"
        /// gives "lang\fi.xml".
        /// </summary>
        public string xmlFilePath   { set; get; }   // Kielitiedoston polku

        /// <summary>
        /// Returns an empty two-column table when the file is missing or its Dataversion is not 1.
        /// </summary>
        public DataTable getTextGroup(string selGroup)
        {
            // Luodaan tietotaulu, joka sisältää ko. kielen tekstit.
            DataTable langTable = new DataTable();
            
            // Muodostetaan tietolähteen polku.
            String langFile = xmlFilePath + xmlFileName;

            // Luodaan datakentät dataversion 1 mukaiset.
            langTable.Columns.Add("dAvain", typeof(int));
            langTable.Columns.Add("dArvo", typeof(string));

            // A Dataroot without Dataversion or a TextGroup without a group attribute throws here;
            // with several Dataroot elements, the last version read wins.
            try
            {
                // Jos tietolähde löytyy, luetaan ja käsitellään se!
                if (File.Exists(langFile))
                {
                    // Luetaan data muuttujaan.
                    var xData = XDocument.Load(langFile);

                    // Luodaan data versioiden lukua varten.
                    var xDataver = from dataver in xData.Descendants("Dataroot")
                                   select dataver.Element("Dataversion").Value;

                    // Dataversio muuttujaan.
                    int dataVersion = 0;

                    // Dataa käsiteltäessä välitettävä arvon lisäys.
                    String ArvoStr = "";

                    // Luetaan dataversio
                    foreach (var aVersion in xDataver)
                        dataVersion = Convert.ToInt32(aVersion);

                    // Jos tietolähde on oikea (versio 1), luetaan se ja otetaan tarvittava osa talteen.
                    if (dataVersion == 1)
                    {
                        // Hakuehtona on ryhmä
                        var txtGroup = xData.Descendants("TextGroup").Where(selText => selText.Attribute("group").Value == selGroup);

                        // Ryhmän tekstit
                        var txtScreen = from useText in txtGroup.Descendants("Text")
                                           select useText;

                        // Lisätään tekstit tauluun.
                        foreach (var addList in txtScreen)
                        {
                            DataRow aLangRow = langTable.NewRow();

                            // The int column converts the nro text, so a non-numeric value throws.
                            aLangRow["dAvain"] = addList.Attribute("nro").Value;
                            ArvoStr = addList.Value.ToString();
                            aLangRow["dArvo"] = ArvoStr;

                            langTable.Rows.Add(aLangRow);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Callers get a plain Exception carrying only the original message.
                throw new Exception(exception.Message);
            }
      
            return langTable;
        }
    }
}
