/*
 * Holds title-page texts (document type and name, plus label and value pairs for project, model,
 * design standard and annex, and a designer label), a list of designer names, a logo picture and a
 * MainHeadPage flag. It writes them to or reads them from a binary stream in one fixed order, with
 * the logo and then the flag last.
 */
using System;
using System.Collections.Generic;

namespace MicrosoftAPI
{
    public class MWordHeadPageItem
    {
        #region  member variables
        public string DocType;
        public string DocName;
        public string ProjectLabel;
        public string ProjectName;
        public string ModelLabel;
        public string ModelName;
        public string DesignerLabel;
        public string DesignStandardLabel;
        public string DesignStandard;
        public string AnnexLabel;
        public string Annex;
        public List<String> DesignerNameList;
        public MWordPictureItem Logo;
        public bool MainHeadPage;
        #endregion

        #region constructors/destructors
        public MWordHeadPageItem()
        {
            DesignerNameList = new List<String>();
            Logo = new MWordPictureItem();
            Reset();
        }
        #endregion

        #region operations
        /// <summary>
        /// Clears the strings and sets the flag but leaves DesignerNameList and Logo as they are,
        /// so the names and the logo survive a reset.
        /// </summary>
        public void Reset()
        {
            DocType = "";
            DocName = "";
            ProjectLabel = "";
            ProjectName = "";
            ModelLabel = "";
            ModelName = "";
            DesignerLabel = "";
            DesignStandardLabel = "";
            DesignStandard = "";
            AnnexLabel = "";
            Annex = "";
            // A new or reset item is marked as the main head page until this is set to false.
            MainHeadPage = true;
        }

        public void Serialize(ref System.IO.BinaryWriter file)
        {
            file.Write(DocType);
            file.Write(DocName);
            file.Write(ProjectLabel);
            file.Write(ProjectName);
            file.Write(ModelLabel);
            file.Write(ModelName);
            file.Write(DesignerLabel);
            file.Write(DesignStandardLabel);
            file.Write(DesignStandard);
            file.Write(AnnexLabel);
            file.Write(Annex);
            // The names go out as a count followed by each string; an empty list writes only a
            // zero count.
            file.Write(DesignerNameList.Count);
            for (int i = 0; i < DesignerNameList.Count; i++)
                file.Write(DesignerNameList[i]);
            Logo.Serialize(ref file);
            file.Write(MainHeadPage);
        }
        public void DeSerialize(ref System.IO.BinaryReader file)
        {
            DocType = file.ReadString();
            DocName = file.ReadString();
            ProjectLabel = file.ReadString();
            ProjectName = file.ReadString();
            ModelLabel = file.ReadString();
            ModelName = file.ReadString();
            DesignerLabel = file.ReadString();
            DesignStandardLabel = file.ReadString();
            DesignStandard = file.ReadString();
            AnnexLabel = file.ReadString();
            Annex = file.ReadString();
            int length = file.ReadInt32();
            DesignerNameList = new List<string>();
            for (int i = 0; i < length; i++)
                DesignerNameList.Add(file.ReadString());
            // The logo is rebuilt and read at this point, between the names and the flag, matching
            // where Serialize wrote it, including the text item nested inside it.
            Logo = new MWordPictureItem();
            Logo.DeSerialize(ref file);
            MainHeadPage = file.ReadBoolean();
        }
        #endregion
    }
}
