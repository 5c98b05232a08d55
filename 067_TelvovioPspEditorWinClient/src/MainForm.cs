/*
 * Builds a PSP package inside a fresh temporary folder and then opens it in PspEditorForm. The two
 * buttons set the content type (Monografie or Periodikum) and call CreatePsp. CreatePsp clears the
 * five file lists, asks for the package name and creation mode, and runs one of three builders.
 * The first copies a whole chosen folder. The second collects each package folder's files through
 * five chained SelectFilesForm dialogs. The third takes only master copies and generates user
 * copies, empty text files, ALTO and METS amdSec files from them. The builders share state through
 * the name, type, temp-folder and list fields, and errors they raise reach the user as message
 * boxes from CreatePsp.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telvovio.PspEditor.WinClient.Properties;
using Telvovio.Pdu.Interface;
using System.Xml.Linq;
using Telvovio.General;

namespace Telvovio.PspEditor.WinClient
{
    public class MainForm : Form
    {
        /// <summary>
        /// Package name from EnterPspNameForm. CreatePsp sets it before any builder runs, and it is
        /// embedded in every generated file name, e.g. "MC_ABC_0001.jp2" for the name "ABC".
        /// </summary>
        private string m_sPspName = "";

        /// <summary>
        /// Content type set by the clicked button before CreatePsp. It is passed to PspEditorForm,
        /// and CreateAmdSecXml upper-cases it into the page div TYPE.
        /// </summary>
        private GTypObsahuPsp m_oTyp;

        /// <summary>
        /// Full file paths for each package folder. Entries are only appended, so CreatePsp clears
        /// all five before each run. When generating from master copies, entry k of each list
        /// belongs to page k+1.
        /// </summary>
        private List<string> m_oAltoFiles = new List<string>();
        private List<string> m_oAmdSecFiles = new List<string>();
        private List<string> m_oMasterCopyFiles = new List<string>();
        private List<string> m_oUserCopyFiles = new List<string>();
        private List<string> m_oTxtFiles = new List<string>();
        /// <summary>
        /// Root of the current package: a new GUID-named folder under the system temp path, set by
        /// PreparePspDirStructure or VytvoritZAdresare. The package itself is its subfolder named
        /// m_sPspName.
        /// </summary>
        private string m_sTempDir = "";

        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem souborToolStripMenuItem;
        private ToolStripMenuItem konecToolStripMenuItem;
        private ToolStripMenuItem možnostiToolStripMenuItem;
        private ToolStripMenuItem mnuNastaveni;
        private ToolStripMenuItem nápovědaToolStripMenuItem;
        private ToolStripMenuItem mnuOProgramu;
        private Panel pnlLeft;
        private PictureBox pictureBox1;
        private Button btnVytvoritPeriodikum;
        private Button btnVytvoritMonografii;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// m_oTyp has to be set before CreatePsp, because the builders and the editor read it.
        /// </summary>
        private void btnVytvoritMonografii_Click(object sender, EventArgs e)
        {
            m_oTyp = GTypObsahuPsp.Monografie;

            CreatePsp();
        }

        /// <summary>
        /// Recursively copies a folder tree and keeps file and folder names. Throws
        /// DirectoryNotFoundException when the source is missing and creates the destination when
        /// needed. Because overwrite is false, a same-named file already at the destination makes
        /// CopyTo throw IOException.
        /// </summary>
        static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);
            DirectoryInfo[] dirs = dir.GetDirectories();

            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                string temppath = Path.Combine(destDirName, file.Name);
                file.CopyTo(temppath, false);
            }

            // If copying subdirectories, copy them and their contents to new location.
            if (copySubDirs)
            {
                // Each subfolder recurses with the same flag, so the whole tree below the source
                // is copied.
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
        }

        /// <summary>
        /// Builds the package by copying a user-chosen folder as it is into {temp}/{name}. No
        /// subfolders are created and no file counts are checked here, so whatever the chosen
        /// folder holds becomes the package content.
        /// </summary>
        private void VytvoritZAdresare()
        {
            InformationForm oInfo = new InformationForm();
            // Only an explicit Yes proceeds. Any other answer returns silently, unlike cancelling
            // the folder dialog below.
            if (oInfo.ShowDialog() == DialogResult.Yes)
            {
                FolderBrowserDialog oDir = new FolderBrowserDialog();
                if (oDir.ShowDialog() == DialogResult.OK)
                {
                    // A new GUID folder for every run, so the copy starts in an empty folder and
                    // CopyTo does not meet existing files.
                    m_sTempDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                    string sPspPath = String.Format("{0}//{1}", m_sTempDir, m_sPspName);
                    Directory.CreateDirectory(sPspPath);
                    DirectoryCopy(oDir.SelectedPath, sPspPath, true);
                    PspEditorForm m_oFrmEditor = new PspEditorForm(sPspPath, m_oTyp, "Telvovio PSP Editor MUATA");
                    m_oFrmEditor.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Akce byla zrušena uživatelem.");
                    return;
                }
            }
        }

        /// <summary>
        /// Collects files for each package folder through five dialogs in a fixed order: master
        /// copies, user copies, ALTO, txt, amdSec. Each step runs only if the previous dialog
        /// returned OK. A cancel ends the flow, and the lists filled so far stay until the next
        /// CreatePsp clears them.
        /// </summary>
        private void VytvoritZJednotlivychSouboru()
        {
            InformationForm oInfo = new InformationForm();
            if (oInfo.ShowDialog() == DialogResult.Yes)
            {
                // Each SelectFilesForm gets a title, Czech instructions and an extension ("jp2",
                // "xml" or "txt") for one package folder.
                String sPopis = "•	doporučené rozlišení je 300 PPI a více, v plné barvě a ve formátu bezztrátový JPEG2000 v rozlišení minimálně 300 PPI"
                    + Environment.NewLine
                    + "•	barevná hloubka pro tyto dokumenty bude z důvodu urychlení produkce fixně nastavena na 24 bitů, barva (RGB)"
                    + Environment.NewLine
                    + "•	1 soubor = 1 stránka, tj. obsahuje všechny naskenované stránky" + Environment.NewLine;
                SelectFilesForm oSelect = new SelectFilesForm("MasterCopy - Archivní kopie", sPopis, "jp2");
                DialogResult result = oSelect.ShowDialog();

                if (result == DialogResult.OK)
                {
                    m_oMasterCopyFiles.AddRange(oSelect.SelectedFiles);

                    sPopis = "•	uživatelská kopie se ukládá ve ztrátovém formátu JPEG2000" + Environment.NewLine +
                                "•	je nutné zachovat velikost obrazu uživatelských a archivních kopií (MasterCopy a UserCopy) stejnou (počet pixelů, rozlišení) tak, aby ALTO XML pasovalo" + Environment.NewLine;
                    oSelect = new SelectFilesForm("UserCopy - Uživatelské kopie", sPopis, "jp2");
                    result = oSelect.ShowDialog();
                }
                else
                {
                    return;
                }

                // result always holds the answer of the most recently shown dialog, so each check
                // decides whether the next folder is asked for.
                if (result == DialogResult.OK)
                {
                    m_oUserCopyFiles.AddRange(oSelect.SelectedFiles);

                    sPopis = "•	obsahuje ke každé stránce 1 ALTO XML soubor, tj. tolik ALTO XML souborů kolik je stránek" + Environment.NewLine +
                                "•	účelem je převést veškeré zdigitalizované textové informace, přestože mohou být v menšině proti obrazovým" + Environment.NewLine;

                    oSelect = new SelectFilesForm("ALTO - Popisná metadata pro OCR", sPopis, "xml");
                    result = oSelect.ShowDialog();
                }
                else
                {
                    return;
                }

                if (result == DialogResult.OK)
                {
                    m_oAltoFiles.AddRange(oSelect.SelectedFiles);

                    sPopis = "•	pro možnost stáhnout si jen text dokumentu (tam kde kvalita OCR je odpovídající), vyhledávání/indexace" + Environment.NewLine +
                                "•	obsahuje ke každé stránce 1 OCR soubor jako čistý text. Tj. tolik OCR.TXT souborů kolik je stránek" + Environment.NewLine;

                    oSelect = new SelectFilesForm("txt - OCR text", sPopis, "txt");
                    result = oSelect.ShowDialog();
                }
                else
                {
                    return;
                }

                if (result == DialogResult.OK)
                {
                    m_oTxtFiles.AddRange(oSelect.SelectedFiles);

                    sPopis = "•	složka s technickými metadaty – musí obsahovat pro každou naskenovanou stránku dokumentu 1 METS soubor (AMD_METS.xml)" + Environment.NewLine;

                    oSelect = new SelectFilesForm("amdSec - Popisná metadata pro MasterCopy", sPopis, "xml");
                    result = oSelect.ShowDialog();
                }
                else
                {
                    return;
                }

                // The package is built only after the fifth OK. Here files are copied rather than
                // generated, so the chosen amdSec files are used as supplied.
                if (result == DialogResult.OK)
                {
                    m_oAmdSecFiles.AddRange(oSelect.SelectedFiles);

                    // Must run first: it sets m_sTempDir, which the paths on the next lines depend
                    // on, and it creates the subfolders FinalizePspDir copies into.
                    PreparePspDirStructure(m_sPspName);
                    // Throws when the five lists differ in length. The exception reaches
                    // CreatePsp's handler, and the editor below is not opened.
                    FinalizePspDir(m_sTempDir + "//" + m_sPspName, m_sPspName);

                    PspEditorForm m_oFrmEditor = new PspEditorForm(m_sTempDir + "//" + m_sPspName, m_oTyp, "Telvovio PSP Editor MUATA");
                    m_oFrmEditor.ShowDialog();
                }
            }
        }


        /// <summary>
        /// Lets the user pick master copies and copies them into masterCopy, numbering them by
        /// position in the selection rather than by original name. The first file becomes
        /// MC_{name}_0001.jp2 and the tenth MC_{name}_0010.jp2. Returns false on cancel, or after
        /// showing the message of any error, so VytvoritZMasterCopy stops before generating
        /// anything.
        /// </summary>
        private bool GetMasterCopy(string pspDir)
        {
            try
            {
                string sPopis = "•	doporučené rozlišení je 300 PPI a více, v plné barvě a ve formátu bezztrátový JPEG2000 v rozlišení minimálně 300 PPI"
                    + Environment.NewLine
                    + "•	barevná hloubka pro tyto dokumenty bude z důvodu urychlení produkce fixně nastavena na 24 bitů, barva (RGB)"
                    + Environment.NewLine
                    + "•	1 soubor = 1 stránka, tj. obsahuje všechny naskenované stránky"
                    + Environment.NewLine
                    + Environment.NewLine
                    + "Soubory je potřeba pojmenovat a vložit dle jejich pořadí (např. 0001.jp2, 0002.jp2 atd)";
                
                SelectFilesForm oSelect = new SelectFilesForm("MasterCopy - Archivní kopie", sPopis, "jp2");
                if (oSelect.ShowDialog() == DialogResult.OK)
                {
                    m_oMasterCopyFiles.AddRange(oSelect.SelectedFiles);

                    int iNum = 0;
                    foreach (string f in m_oMasterCopyFiles)
                    {
                        iNum++;
                        string sFileName = Path.GetFileName(f);
                        // "{0:0000}" pads to at least four digits: 7 gives "_0007" and 12345 gives
                        // "_12345". File.Copy without overwrite throws if the target exists, and
                        // that ends in the catch below.
                        string sPath = String.Format("{0}//masterCopy//MC_{1}{2}.jp2", pspDir, m_sPspName, String.Format("_{0:0000}", iNum));
                        File.Copy(f, sPath);
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }


        /// <summary>
        /// Makes one user copy per master copy by copying the source file unchanged as
        /// UC_{name}_NNNN.jp2, in the same order. Each new path is appended, so m_oUserCopyFiles
        /// stays index-aligned with m_oMasterCopyFiles. The userCopy folder must already exist,
        /// which PreparePspDirStructure ensures.
        /// </summary>
        private void GenerateUserCopy(string pspDir)
        {
            int iNum = 0;
            foreach (string f in m_oMasterCopyFiles)
            {
                iNum++;
                string sFileName = Path.GetFileName(f);
                string sPath = String.Format("{0}//userCopy//UC_{1}{2}.jp2", pspDir, m_sPspName, String.Format("_{0:0000}", iNum));
                m_oUserCopyFiles.Add(sPath);
                File.Copy(f, sPath);
            }

        }

        /// <summary>
        /// Creates one text file per page that holds only the UTF-8 byte-order mark, i.e. empty
        /// text marked as UTF-8. FileMode.Create overwrites an existing file. Paths are appended in
        /// page order, like the other generators.
        /// </summary>
        private void GenerateTxt(string pspDir)
        {
            int iNum = 0;
            foreach (string f in m_oMasterCopyFiles)
            {
                iNum++;
                string sFileName = Path.GetFileName(f);
                string sPath = String.Format("{0}//txt//TXT_{1}{2}.txt", pspDir, m_sPspName, String.Format("_{0:0000}", iNum));
                m_oTxtFiles.Add(sPath);
                using (FileStream fs = new FileStream(sPath, FileMode.Create))
                using (BinaryWriter w = new BinaryWriter(fs, Encoding.UTF8))
                    w.Write(Encoding.UTF8.GetPreamble());
            }
        }


        /// <summary>
        /// Writes one METS file per page as AMD_METS_{name}_NNNN.xml. It must run after
        /// GenerateUserCopy, GenerateTxt and GenerateAlto, because CreateAmdSecXml reads entry
        /// iNum-1 of all four lists. Earlier, those lists would be too short, and the index error
        /// would come back as a GException.
        /// </summary>
        private void GenerateAmdSec(string pspDir)
        {
            int iNum = 0;
            foreach (string f in m_oMasterCopyFiles)
            {
                iNum++;
                string sFileName = Path.GetFileName(f);
                string sPath = String.Format("{0}//amdSec//AMD_METS_{1}{2}.xml", pspDir, m_sPspName, String.Format("_{0:0000}", iNum));
                m_oAmdSecFiles.Add(sPath);
                CreateAmdSecXml(sPath, iNum);
            }
        }

        /// <summary>
        /// Writes the per-page METS technical metadata file. pageNumber is the 1-based page number and
        /// must not exceed the length of any of the four file lists.
        /// </summary>
        private void CreateAmdSecXml(string path, int pageNumber)
        {
            try
            {
                var xDocument = new XDocument();

                // The hrefs below are relative to the amdSec folder the file is saved in, so
                // "../masterCopy/x.jp2" reaches the sibling masterCopy folder.
                XNamespace mets = "http://www.loc.gov/METS/";
                XNamespace premis = "info:lc/xmlns/premis-v2";
                XNamespace xlink = "http://www.w3.org/1999/xlink";
                // Every list is read at pageNumber - 1 because page numbers are 1-based. The four lists
                // must be index-aligned, so entry k of each describes the same page. The ID is the
                // file name without extension, e.g. "MC_ABC_0001", and the fptr elements below
                // point back to these IDs.
                var l = new XElement(mets + "file", new XAttribute("ID", Path.GetFileNameWithoutExtension(m_oMasterCopyFiles[pageNumber - 1])),
                    new XAttribute("MIMETYPE", "image/jp2"),
                    new XElement(mets + "FLocat", new XAttribute("LOCTYPE", "URL"),
                        new XAttribute(xlink + "href", String.Format("../masterCopy/{0}", Path.GetFileName(m_oMasterCopyFiles[pageNumber - 1])))));

                var m = new XElement(mets + "file", new XAttribute("ID", Path.GetFileNameWithoutExtension(m_oUserCopyFiles[pageNumber - 1])),
                    new XAttribute("MIMETYPE", "image/jp2"),
                    new XElement(mets + "FLocat", new XAttribute("LOCTYPE", "URL"),
                        new XAttribute(xlink + "href", String.Format("../userCopy/{0}", Path.GetFileName(m_oUserCopyFiles[pageNumber - 1])))));

                var a = new XElement(mets + "file", new XAttribute("ID", Path.GetFileNameWithoutExtension(m_oAltoFiles[pageNumber - 1])),
                    new XAttribute("MIMETYPE", "text/xml"),
                    new XElement(mets + "FLocat", new XAttribute("LOCTYPE", "URL"),
                        new XAttribute(xlink + "href", String.Format("../ALTO/{0}", Path.GetFileName(m_oAltoFiles[pageNumber - 1])))));

                var t = new XElement(mets + "file", new XAttribute("ID", Path.GetFileNameWithoutExtension(m_oTxtFiles[pageNumber - 1])),
                    new XAttribute("MIMETYPE", "text/plain"),
                    new XElement(mets + "FLocat", new XAttribute("LOCTYPE", "URL"),
                        new XAttribute(xlink + "href", String.Format("../txt/{0}", Path.GetFileName(m_oTxtFiles[pageNumber - 1])))));
                {
                    // Page 3 gives the amdSec ID "PAGE0003", and type Periodikum gives the div
                    // TYPE "PERIODIKUM_PAGE". The techMD holds only an empty premis:object.
                    var el = new XElement(mets + "mets",
                        new XAttribute(XNamespace.Xmlns + "mets", mets.NamespaceName),
                        new XAttribute(XNamespace.Xmlns + "premis", premis.NamespaceName),
                        new XElement(mets + "amdSec", new XAttribute("ID", String.Format("PAGE{0:0000}", pageNumber)),
                            new XElement(mets + "techMD", new XAttribute("ID", "OBJ001"),
                                new XElement(mets + "mdWrap", new XAttribute("MIMETYPE", "text/xml"), new XAttribute("MDTYPE", "PREMIS"),
                                    new XElement(premis + "object")))),
                        new XElement(mets + "fileSec",
                            new XElement(mets + "fileGrp",
                                new XAttribute("ID", "MC_IMGGRP"),
                                new XAttribute("Use", "Images"),
                                l),
                            new XElement(mets + "fileGrp",
                                new XAttribute("ID", "UC_IMGGRP"),
                                new XAttribute("Use", "Images"),
                                m),
                            new XElement(mets + "fileGrp",
                                new XAttribute("ID", "ALTOGRP"),
                                new XAttribute("Use", "Layout"),
                                a),
                            new XElement(mets + "fileGrp",
                                new XAttribute("ID", "TXTGRP"),
                                new XAttribute("Use", "Text"),
                                t)),
                        new XElement(mets + "structMap",
                            new XAttribute("TYPE", "PHYSICAL"),
                            new XElement(mets + "div",
                                new XAttribute("TYPE", String.Format("{0}_PAGE", m_oTyp.ToString().ToUpper())),
                                new XElement(mets + "fptr", new XAttribute("FILEID", Path.GetFileNameWithoutExtension(m_oMasterCopyFiles[pageNumber - 1]))),
                                new XElement(mets + "fptr", new XAttribute("FILEID", Path.GetFileNameWithoutExtension(m_oUserCopyFiles[pageNumber - 1]))),
                                new XElement(mets + "fptr", new XAttribute("FILEID", Path.GetFileNameWithoutExtension(m_oAltoFiles[pageNumber - 1]))),
                                new XElement(mets + "fptr", new XAttribute("FILEID", Path.GetFileNameWithoutExtension(m_oTxtFiles[pageNumber - 1]))))));
                    // Writes the mets root as the XML file at path, replacing a file already
                    // there.
                    el.Save(path);
                }
            }
            catch (Exception exc)
            {
                // Any failure, including a list index out of range, is rethrown as GException with
                // a Czech message prefix and the original exception as inner exception.
                throw new GException("Při generování amdSec xml došlo k chybě: " + exc.Message, exc);
            }
        }

        /// <summary>
        /// Writes a minimal ALTO v2 skeleton for one page: Layout/Page with ID and PHYSICAL_IMG_NR
        /// set to the page number, WIDTH and HEIGHT set to 0, and no text content.
        /// </summary>
        private void CreateAltoXml(string path, int pageNumber)
        {
            try
            {
                var xDocument = new XDocument();

                XNamespace mets = "http://www.loc.gov/standards/alto/ns-v2#";
                {
                    var el = new XElement(mets + "alto",
                        new XAttribute(XNamespace.Xmlns + "alto", mets.NamespaceName),
                        new XElement(mets + "Layout", new XElement(mets + "Page", "",
                            new XAttribute("ID", pageNumber), new XAttribute("WIDTH", 0), new XAttribute("HEIGHT", 0),
                            new XAttribute("PHYSICAL_IMG_NR", pageNumber)))
                    );
                    el.Save(path);
                }
            }
            catch (Exception exc)
            {
                // Failures are wrapped the same way as in CreateAmdSecXml, so CreatePsp shows them
                // with the Czech prefix.
                throw new GException("Při generování ALTO xml došlo k chybě: " + exc.Message, exc);
            }
        }

        /// <summary>
        /// Generates ALTO_{name}_NNNN.xml per master copy and appends each path, so m_oAltoFiles
        /// lines up with the master copies for CreateAmdSecXml.
        /// </summary>
        private void GenerateAlto(string pspDir)
        {
            int iNum = 0;
            foreach (string f in m_oMasterCopyFiles)
            {
                iNum++;
                string sFileName = Path.GetFileName(f);
                string sPath = String.Format("{0}//ALTO//ALTO_{1}{2}.xml", pspDir, m_sPspName, String.Format("_{0:0000}", iNum));
                m_oAltoFiles.Add(sPath);
                CreateAltoXml(sPath, iNum);
            }
        }

        /// <summary>
        /// Builds the package from master copies alone. It creates the folder tree, imports the
        /// master copies, then derives the other four folders from them. The order of the generator
        /// calls matters because amdSec needs the other lists filled.
        /// </summary>
        private void VytvoritZMasterCopy()
        {
            InformationForm oInfo = new InformationForm();
            oInfo.InfoText = "Pro vytvoření PSP balíčku budete potřebovat následující soubory:" + Environment.NewLine
            + Environment.NewLine
            + "Archivní kopie - MasterCopy (1 MC pro každou stránku)" + Environment.NewLine
            + "\t- doporučené rozlišení je 300 PPI a více, v plné barvě a ve formátu bezztrátový JPEG2000 v rozlišení minimálně 300 PPI." + Environment.NewLine
            + "\t- barevná hloubka pro tyto dokumenty bude z důvodu urychlení produkce fixně nastavena na 24 bitů, barva (RGB)." + Environment.NewLine
            + "\t- 1 soubor = 1 stránka, tj. obsahuje všechny naskenované stránky";

            if (oInfo.ShowDialog() == DialogResult.Yes)
            {
                // Must precede GetMasterCopy, since it sets the m_sTempDir that sPspDir is built
                // from.
                PreparePspDirStructure(m_sPspName);
                string sPspDir = m_sTempDir + "//" + m_sPspName;
                // Stops without opening the editor if master copies were cancelled or failed. The
                // folder tree already created stays in temp.
                if (!GetMasterCopy(sPspDir))
                    return;
                GenerateUserCopy(sPspDir);
                GenerateTxt(sPspDir);
                GenerateAlto(sPspDir);
                GenerateAmdSec(sPspDir);

                PspEditorForm m_oFrmEditor = new PspEditorForm(sPspDir, m_oTyp, "Telvovio PSP Editor M");
                m_oFrmEditor.ShowDialog();
            }
        }

        /// <summary>
        /// Shared entry point for both buttons. It resets per-run state, reads the package name and
        /// creation mode, and dispatches to the matching builder.
        /// </summary>
        private void CreatePsp()
        {
            try
            {
                // promazat seznamy, protoze se znovu vytvari PSP
                m_oAltoFiles.Clear();
                m_oAmdSecFiles.Clear();
                m_oMasterCopyFiles.Clear();
                m_oTxtFiles.Clear();
                m_oUserCopyFiles.Clear();

                EnterPspNameForm oForm = new EnterPspNameForm();
                // Cancelling the name dialog does nothing. The switch has no default, so any other
                // ZpusobVytvoreni value also does nothing.
                if (oForm.ShowDialog() == DialogResult.OK)
                {
                    m_sPspName = oForm.PspName;
                    switch (oForm.ZpusobVytvoreni)
                    {
                        case ZpusobVytvoreni.ZAdresare:
                            VytvoritZAdresare();
                            break;
                        case ZpusobVytvoreni.SamostatneSoubory:
                            VytvoritZJednotlivychSouboru();
                            break;
                        case ZpusobVytvoreni.pouzeMasterCopy:
                            VytvoritZMasterCopy();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the message of anything a builder throws, e.g. the count mismatch from
                // FinalizePspDir or a GException from the XML writers. The lists and temp folder
                // are left as they are.
                MessageBox.Show(ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnVytvoritPeriodikum_Click(object sender, EventArgs e)
        {
            // Same flow as the monograph button, with the periodical type read by the builders and
            // the editor.
            m_oTyp = GTypObsahuPsp.Periodikum;
            CreatePsp();
        }

        /// <summary>
        /// Vytvori strukturu adresaru pro PSP
        /// </summary>
        /// <param name="pspName">Nazev PSP balicku</param>
        private void PreparePspDirStructure(string pspName)
        {
            // Each call makes a new GUID root and replaces m_sTempDir. The five subfolder names
            // must match those used by the generators, CopyFiles and the relative hrefs in
            // CreateAmdSecXml.
            m_sTempDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string sPspPath = String.Format("{0}//{1}", m_sTempDir, pspName);
            // CreateDirectory also creates the missing GUID parent, and the following calls add
            // the subfolders inside it.
            Directory.CreateDirectory(sPspPath);
            Directory.CreateDirectory(sPspPath + "//ALTO");
            Directory.CreateDirectory(sPspPath + "//amdSec");
            Directory.CreateDirectory(sPspPath + "//masterCopy");
            Directory.CreateDirectory(sPspPath + "//userCopy");
            Directory.CreateDirectory(sPspPath + "//txt");
        }

        /// <summary>
        /// Zkopiruje vybrane soubory do prislusneho adresare PSP balicku
        /// </summary>
        /// <param name="pspDir">Umisteni adresare PSP balicku</param>
        /// <param name="pspName">Nazev PSP balicku</param>
        private void FinalizePspDir(string pspDir, string pspName)
        {

            // Every list is compared with the ALTO count. For example, 10 master copies but 9 ALTO
            // files throws before any file is copied.
            if (m_oAltoFiles.Count != m_oAmdSecFiles.Count ||
                m_oAltoFiles.Count != m_oMasterCopyFiles.Count ||
                m_oAltoFiles.Count != m_oTxtFiles.Count ||
                m_oAltoFiles.Count != m_oUserCopyFiles.Count)
            {
                throw new Exception("Nesouhlasí počty vybraných souborů. Každá složka PSP balíčku musí obsahovat stejný počet souborů.");
            }

            string sPspPath = String.Format("{0}//{1}", m_sTempDir, pspName);

            // These prefixes are the same ones the generators use, so files already named in that
            // form are copied without renaming.
            CopyFiles(m_oAltoFiles, "ALTO", pspDir, pspName, "ALTO");
            CopyFiles(m_oAmdSecFiles, "amdSec", pspDir, pspName, "AMD_METS");
            CopyFiles(m_oMasterCopyFiles, "masterCopy", pspDir, pspName, "MC");
            CopyFiles(m_oTxtFiles, "txt", pspDir, pspName, "TXT");
            CopyFiles(m_oUserCopyFiles, "userCopy", pspDir, pspName, "UC");
        }


        /// <summary>
        /// Copies each file into pspDir/dirName and adds "{prefix}_{name}_" unless the file name
        /// already starts with "{prefix}_{name}". With prefix "ALTO" and name "ABC", "0001.xml"
        /// becomes "ALTO_ABC_0001.xml", while "ALTO_ABC_0001.xml" is kept as it is. Copies follow
        /// list order, and an existing target makes File.Copy throw.
        /// </summary>
        private void CopyFiles(List<string> files, string dirName, string pspDir, string pspName, string filePrefix)
        {
            foreach (string oFile in files)
            {
                if (Path.GetFileName(oFile).StartsWith(String.Format("{0}_{1}", filePrefix, pspName)))
                {
                    File.Copy(oFile, String.Format("{0}//{1}//{2}", pspDir, dirName, Path.GetFileName(oFile)));
                }
                else
                {
                    File.Copy(oFile, String.Format("{0}//{1}//{2}_{3}_{4}", pspDir, dirName, filePrefix, pspName, Path.GetFileName(oFile)));
                }
            }
        }


        private void konecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form closes only after an explicit Yes to the confirmation.
            if (MessageBox.Show("Opravdu si přejete ukončit program? Neuložená práce bude ztracena.", "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                this.Close();
        }

        private void mnuOProgramu_Click(object sender, EventArgs e)
        {
            AboutBox oAbout = new AboutBox();
            oAbout.ShowDialog();
        }

        private void mnuNastaveni_Click(object sender, EventArgs e)
        {
            SettingsForm oSettings = new SettingsForm();
            oSettings.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer component container when it exists, then lets Form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Texts, sizes and positions come from the form's resources through ApplyResources, and
        /// this method wires the menu and button click handlers. Layout is suspended while controls
        /// are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new MenuStrip();
            this.souborToolStripMenuItem = new ToolStripMenuItem();
            this.konecToolStripMenuItem = new ToolStripMenuItem();
            this.možnostiToolStripMenuItem = new ToolStripMenuItem();
            this.mnuNastaveni = new ToolStripMenuItem();
            this.nápovědaToolStripMenuItem = new ToolStripMenuItem();
            this.mnuOProgramu = new ToolStripMenuItem();
            this.pnlLeft = new Panel();
            this.btnVytvoritPeriodikum = new Button();
            this.btnVytvoritMonografii = new Button();
            this.pictureBox1 = new PictureBox();
            this.menuStrip1.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.souborToolStripMenuItem,
                this.možnostiToolStripMenuItem,
                this.nápovědaToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // souborToolStripMenuItem
            // 
            this.souborToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.konecToolStripMenuItem});
            this.souborToolStripMenuItem.Name = "souborToolStripMenuItem";
            resources.ApplyResources(this.souborToolStripMenuItem, "souborToolStripMenuItem");
            // 
            // konecToolStripMenuItem
            // 
            this.konecToolStripMenuItem.Name = "konecToolStripMenuItem";
            resources.ApplyResources(this.konecToolStripMenuItem, "konecToolStripMenuItem");
            this.konecToolStripMenuItem.Click += new EventHandler(this.konecToolStripMenuItem_Click);
            // 
            // možnostiToolStripMenuItem
            // 
            this.možnostiToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuNastaveni});
            this.možnostiToolStripMenuItem.Name = "možnostiToolStripMenuItem";
            resources.ApplyResources(this.možnostiToolStripMenuItem, "možnostiToolStripMenuItem");
            // 
            // mnuNastaveni
            // 
            this.mnuNastaveni.Name = "mnuNastaveni";
            resources.ApplyResources(this.mnuNastaveni, "mnuNastaveni");
            this.mnuNastaveni.Click += new EventHandler(this.mnuNastaveni_Click);
            // 
            // nápovědaToolStripMenuItem
            // 
            this.nápovědaToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuOProgramu});
            this.nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
            resources.ApplyResources(this.nápovědaToolStripMenuItem, "nápovědaToolStripMenuItem");
            // 
            // mnuOProgramu
            // 
            this.mnuOProgramu.Name = "mnuOProgramu";
            resources.ApplyResources(this.mnuOProgramu, "mnuOProgramu");
            this.mnuOProgramu.Click += new EventHandler(this.mnuOProgramu_Click);
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.btnVytvoritPeriodikum);
            this.pnlLeft.Controls.Add(this.btnVytvoritMonografii);
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            this.pnlLeft.Name = "pnlLeft";
            // 
            // btnVytvoritPeriodikum
            // 
            resources.ApplyResources(this.btnVytvoritPeriodikum, "btnVytvoritPeriodikum");
            this.btnVytvoritPeriodikum.Name = "btnVytvoritPeriodikum";
            this.btnVytvoritPeriodikum.UseVisualStyleBackColor = true;
            this.btnVytvoritPeriodikum.Click += new EventHandler(this.btnVytvoritPeriodikum_Click);
            // 
            // btnVytvoritMonografii
            // 
            resources.ApplyResources(this.btnVytvoritMonografii, "btnVytvoritMonografii");
            this.btnVytvoritMonografii.Name = "btnVytvoritMonografii";
            this.btnVytvoritMonografii.UseVisualStyleBackColor = true;
            this.btnVytvoritMonografii.Click += new EventHandler(this.btnVytvoritMonografii_Click);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = Resources.eu;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
