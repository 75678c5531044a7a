using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using RalveLia.Data.Cattle;
using RalveLia.Data.Portal.Interfaces;
namespace RalveLia.Data.Portal
{
    /// <summary>
    /// A birth recorded on the portal against the dam's eartag, with the calf's details, waiting
    /// to be actioned into the herd records.
    /// </summary>
    public class PortalCattleBirth : DataItem, IPortalCattleDataItem
    {
        protected int birthId;
        protected string animalEartag;
        protected string animalEid;
        protected DateTime portalBirthDate;
        protected int calvingResult;
        protected string calfEartag;
        protected string calfEid;
        protected int calfSex;
        protected string calfBreed;
        protected string calfManagementTag;
        protected int calfManagementGroup;
        protected int calfManagementPen;
        protected string calfHerd;
        protected int calfTwinStatus;
        protected decimal calfBirthWeight;
        protected int calfCalvingEase;
        protected bool calfCaesarean;
        protected bool calfMalpresentation;
        protected int calfVigour;
        protected int calfSize;
        protected int cowTemperament;
        protected string calfColour;
        protected string calfName;
        protected string calfNote;
        protected string cowNote;
        protected string birthNote;
        protected string calfSire;
        protected bool castrated;
        protected int actionCount;

        public PortalCattleBirth()
        {
            birthId = -1;
            animalEartag = string.Empty;
            animalEid = string.Empty;
            portalBirthDate = Constants.BLANK_DATE;
            calvingResult = -1;
            calfEartag = string.Empty;
            calfEid = string.Empty;
            calfSex = -1;
            calfBreed = string.Empty;
            calfManagementTag = string.Empty;
            calfManagementGroup = -1;
            calfManagementPen = -1;
            calfHerd = string.Empty;
            calfTwinStatus = 0;
            calfBirthWeight = 0;
            calfCalvingEase = -1;
            calfCaesarean = false;
            calfMalpresentation = false;
            calfVigour = -1;
            calfSize = -1;
            cowTemperament = -1;
            calfColour = string.Empty;
            calfName = string.Empty;
            calfNote = string.Empty;
            cowNote = string.Empty;
            birthNote = string.Empty;
            calfSire = string.Empty;
            castrated = false;
            actionCount = 0;
        }

        public override int PrimaryKey { get { return birthId; } set { birthId = value; } }
        public int BirthId { get { return birthId; } }
        public string AnimalEartag { get { return animalEartag; } set { if (animalEartag == value) { return; } animalEartag = value; dirty = true; } }
        public string AnimalEid { get { return animalEid; } set { if (animalEid == value) { return; } animalEid = value; dirty = true; } }
        public DateTime PortalBirthDate { get { return portalBirthDate; } set { if (portalBirthDate == value) { return; } portalBirthDate = value; dirty = true; } }
        public int CalvingResult { get { return calvingResult; } set { if (calvingResult == value) { return; } calvingResult = value; dirty = true; } }
        public string CalfEartag { get { return calfEartag; } set { if (calfEartag == value) { return; } calfEartag = value; dirty = true; } }
        public string CalfEid { get { return calfEid; } set { if (calfEid == value) { return; } calfEid = value; dirty = true; } }
        public int CalfSex { get { return calfSex; } set { if (calfSex == value) { return; } calfSex = value; dirty = true; } }
        public string CalfBreed { get { return calfBreed; } set { if (calfBreed == value) { return; } calfBreed = value; dirty = true; } }
        public string CalfManagementTag { get { return calfManagementTag; } set { if (calfManagementTag == value) { return; } calfManagementTag = value; dirty = true; } }
        public int CalfManagementGroup { get { return calfManagementGroup; } set { if (calfManagementGroup == value) { return; } calfManagementGroup = value; dirty = true; } }
        public int CalfManagementPen { get { return calfManagementPen; } set { if (calfManagementPen == value) { return; } calfManagementPen = value; dirty = true; } }
        public string CalfHerd { get { return calfHerd; } set { if (calfHerd == value) { return; } calfHerd = value; dirty = true; } }
        public int CalfTwinStatus { get { return calfTwinStatus; } set { if (calfTwinStatus == value) { return; } calfTwinStatus = value; dirty = true; } }
        public decimal CalfBirthWeight { get { return calfBirthWeight; } set { if (calfBirthWeight == value) { return; } calfBirthWeight = value; dirty = true; } }
        public int CalfCalvingEase { get { return calfCalvingEase; } set { if (calfCalvingEase == value) { return; } calfCalvingEase = value; dirty = true; } }
        public bool CalfCaesarean { get { return calfCaesarean; } set { if (calfCaesarean == value) { return; } calfCaesarean = value; dirty = true; } }
        public bool CalfMalpresentation { get { return calfMalpresentation; } set { if (calfMalpresentation == value) { return; } calfMalpresentation = value; dirty = true; } }
        public int CalfVigour { get { return calfVigour; } set { if (calfVigour == value) { return; } calfVigour = value; dirty = true; } }
        public int CalfSize { get { return calfSize; } set { if (calfSize == value) { return; } calfSize = value; dirty = true; } }
        public int CowTemperament { get { return cowTemperament; } set { if (cowTemperament == value) { return; } cowTemperament = value; dirty = true; } }
        public string CalfColour { get { return calfColour; } set { if (calfColour == value) { return; } calfColour = value; dirty = true; } }
        public string CalfName { get { return calfName; } set { if (calfName == value) { return; } calfName = value; dirty = true; } }
        public string CalfNote { get { return calfNote; } set { if (calfNote == value) { return; } calfNote = value; dirty = true; } }
        public string CowNote { get { return cowNote; } set { if (cowNote == value) { return; } cowNote = value; dirty = true; } }
        public string BirthNote { get { return birthNote; } set { if (birthNote == value) { return; } birthNote = value; dirty = true; } }
        public string CalfSire { get { return calfSire; } set { if (calfSire == value) { return; } calfSire = value; dirty = true; } }
        public bool Castrated { get { return castrated; } set { if (castrated == value) { return; } castrated = value; dirty = true; } }
        public int ActionCount { get { return actionCount; } set { if (actionCount == value) { return; } actionCount = value; dirty = true; } }
        public Animal Animal { get; set; }

        #region DbMethods
        protected override void DbInsert()
        {
            new PortalCattleBirthFactory().DbInsert(this, Parameters, true);
        }
        protected override void DbUpdate()
        {
            new PortalCattleBirthFactory().DbUpdate(this, Parameters);
        }
        protected override void DbDelete()
        {
            new PortalCattleBirthFactory().DbDelete(this);
        }
        #endregion

        public override void DataReader(DbDataReader reader)
        {
            if (!reader.IsDBNull("AnimalId"))
            {
                Animal = new Animal();
                Animal.DataReader(reader, Concurrency);
            }
            birthId = (int)reader["BirthId"];
            animalEartag = (string)reader["AnimalEartag"];
            animalEid = (string)reader["AnimalEid"];
            portalBirthDate = (DateTime)reader["PortalBirthDate"];
            calvingResult = (int)reader["CalvingResult"];
            calfEartag = (string)reader["CalfEartag"];
            calfEid = (string)reader["CalfEid"];
            calfSex = (int)reader["CalfSex"];
            calfBreed = (string)reader["CalfBreed"];
            calfManagementTag = (string)reader["CalfManagementTag"];
            calfManagementGroup = (int)reader["CalfManagementGroup"];
            calfManagementPen = (int)reader["CalfManagementPen"];
            calfHerd = (string)reader["CalfHerd"];
            calfTwinStatus = (int)reader["CalfTwinStatus"];
            calfBirthWeight = (decimal)reader["CalfBirthWeight"];
            calfCalvingEase = (int)reader["CalfCalvingEase"];
            calfCaesarean = (bool)reader["CalfCaesarean"];
            calfMalpresentation = (bool)reader["CalfMalpresentation"];
            calfVigour = (int)reader["CalfVigour"];
            calfSize = (int)reader["CalfSize"];
            cowTemperament = (int)reader["CowTemperament"];
            calfColour = (string)reader["CalfColour"];
            calfName = (string)reader["CalfName"];
            calfNote = (string)reader["CalfNote"];
            cowNote = (string)reader["CowNote"];
            birthNote = (string)reader["BirthNote"];
            calfSire = (string)reader["CalfSire"];
            castrated = (bool)reader["Castrated"];
            actionCount = (int)reader["ActionCount"];
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@AnimalEartag", DbType.String).Value = animalEartag;
            cmd.AddParameter("@AnimalEid", DbType.String).Value = animalEid;
            cmd.AddParameter("@PortalBirthDate", DbType.DateTime).Value = portalBirthDate;
            cmd.AddParameter("@CalvingResult", DbType.Int32).Value = calvingResult;
            cmd.AddParameter("@CalfEartag", DbType.String).Value = calfEartag;
            cmd.AddParameter("@CalfEid", DbType.String).Value = calfEid;
            cmd.AddParameter("@CalfSex", DbType.Int32).Value = calfSex;
            cmd.AddParameter("@CalfBreed", DbType.String).Value = calfBreed;
            cmd.AddParameter("@CalfManagementTag", DbType.String).Value = calfManagementTag;
            cmd.AddParameter("@CalfManagementGroup", DbType.Int32).Value = calfManagementGroup;
            cmd.AddParameter("@CalfManagementPen", DbType.Int32).Value = calfManagementPen;
            cmd.AddParameter("@CalfHerd", DbType.String).Value = calfHerd;
            cmd.AddParameter("@CalfTwinStatus", DbType.Int32).Value = calfTwinStatus;
            cmd.AddParameter("@CalfBirthWeight", DbType.Decimal).Value = calfBirthWeight;
            cmd.AddParameter("@CalfCalvingEase", DbType.Int32).Value = calfCalvingEase;
            cmd.AddParameter("@CalfCaesarean", DbType.Boolean).Value = calfCaesarean;
            cmd.AddParameter("@CalfMalpresentation", DbType.Boolean).Value = calfMalpresentation;
            cmd.AddParameter("@CalfVigour", DbType.Int32).Value = calfVigour;
            cmd.AddParameter("@CalfSize", DbType.Int32).Value = calfSize;
            cmd.AddParameter("@CowTemperament", DbType.Int32).Value = cowTemperament;
            cmd.AddParameter("@CalfColour", DbType.String).Value = calfColour;
            cmd.AddParameter("@CalfName", DbType.String).Value = calfName;
            cmd.AddParameter("@CalfNote", DbType.String).Value = calfNote;
            cmd.AddParameter("@CowNote", DbType.String).Value = cowNote;
            cmd.AddParameter("@BirthNote", DbType.String).Value = birthNote;
            cmd.AddParameter("@CalfSire", DbType.String).Value = calfSire;
            cmd.AddParameter("@Castrated", DbType.Boolean).Value = castrated;
            cmd.AddParameter("@ActionCount", DbType.Int32).Value = actionCount;
        }
    }
}
