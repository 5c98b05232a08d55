/*
 * Stages the inputs and outputs of one database procedure call and runs it through the base class
 * GSpgLogicGinBase. Thirty-nine inputs live in private typed objects. Callers fill them through
 * the individual properties or through one of the two SetInParams overloads, and each overload
 * rejects a null argument before it copies anything. Execute then prepares the call, defines the
 * input and output lists, executes and checks the result, while DbExecute hands the same two lists
 * to one base-class call. Getters return the stored objects themselves, and only a_log_por_cislo
 * and a_com_mode fill in a default when null. Positions named below count from 1 in the input
 * array (39 entries) and output array (68 entries) that both methods build.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.SysType; // namespace declared by no part
using Telvovio.Support.Database;
using System;
using System.Security;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// spg_ekorzx_seq6.cs
    /// </summary>
    [SecurityCritical]
    public class gspg_ekorzx_seq6 : GSpgLogicGinBase, GSPGenerator470
    {

        #region Class Members


        /// <summary>
        /// Backing object of a_log_por_cislo, input 1; while it is null, its getter copies the
        /// session's LogPorCislo into it.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32()
        {
            SourceColumn = "a_log_por_cislo"
        };

        /// <summary>
        /// Backing object of a_com_mode, input 2; while it is null, its getter stores 0 into it, so
        /// a call never receives it unset.
        /// </summary>
        private GInt16 m_oa_com_mode = new GInt16()
        {
            SourceColumn = "a_com_mode"
        };

        /// <summary>
        /// Backing object of in_ico, input 3; both SetInParams overloads and the in_ico setter
        /// write into this same object rather than replacing it.
        /// </summary>
        private GString m_oin_ico = new GString(10)
        {
            SourceColumn = "in_ico"
        };

        /// <summary>
        /// Backing object of in_rok, input 4; no default applies, so if never set it is passed as a
        /// fresh GInt16 stands.
        /// </summary>
        private GInt16 m_oin_rok = new GInt16()
        {
            SourceColumn = "in_rok"
        };

        /// <summary>
        /// Backing object of in_ixs_roz, input 5; like every in_ field it is written only by value
        /// copies of DbValue.
        /// </summary>
        private GString m_oin_ixs_roz = new GString(12)
        {
            SourceColumn = "in_ixs_roz"
        };

        /// <summary>
        /// Backing object of in_drd, input 6; it has no getter default, unlike inputs 1 and 2.
        /// </summary>
        private GInt16 m_oin_drd = new GInt16()
        {
            SourceColumn = "in_drd"
        };

        /// <summary>
        /// Backing object of in_uea, input 7; the output list holds out_nazev_uea with the same
        /// suffix at output 6.
        /// </summary>
        private GString m_oin_uea = new GString(3)
        {
            SourceColumn = "in_uea"
        };

        /// <summary>
        /// Backing object of in_ueb, input 8; shares its suffix with out_nazev_ueb, output 7.
        /// </summary>
        private GString m_oin_ueb = new GString(4)
        {
            SourceColumn = "in_ueb"
        };

        /// <summary>
        /// Backing object of in_uec, input 9; shares its suffix with out_nazev_uec, output 8.
        /// </summary>
        private GString m_oin_uec = new GString(12)
        {
            SourceColumn = "in_uec"
        };

        /// <summary>
        /// Backing object of in_ued, input 10; shares its suffix with out_nazev_ued, output 9.
        /// </summary>
        private GString m_oin_ued = new GString(12)
        {
            SourceColumn = "in_ued"
        };

        /// <summary>
        /// Backing object of in_uee, input 11; shares its suffix with out_nazev_uee, output 10.
        /// </summary>
        private GString m_oin_uee = new GString(12)
        {
            SourceColumn = "in_uee"
        };

        /// <summary>
        /// Backing object of in_uef, input 12; shares its suffix with out_nazev_uef, output 11.
        /// </summary>
        private GString m_oin_uef = new GString(3)
        {
            SourceColumn = "in_uef"
        };

        /// <summary>
        /// Backing object of in_ueg, input 13; shares its suffix with out_nazev_ueg, output 12.
        /// </summary>
        private GString m_oin_ueg = new GString(16)
        {
            SourceColumn = "in_ueg"
        };

        /// <summary>
        /// Backing object of in_ueh, input 14; shares its suffix with out_nazev_ueh, output 13.
        /// </summary>
        private GString m_oin_ueh = new GString(4)
        {
            SourceColumn = "in_ueh"
        };

        /// <summary>
        /// Backing object of in_uei, input 15; shares its suffix with out_nazev_uei, output 14.
        /// </summary>
        private GString m_oin_uei = new GString(4)
        {
            SourceColumn = "in_uei"
        };

        /// <summary>
        /// Backing object of in_uej, input 16, the last of the ue run before the te0 to te4 group
        /// starts.
        /// </summary>
        private GString m_oin_uej = new GString(16)
        {
            SourceColumn = "in_uej"
        };

        /// <summary>
        /// Backing object of in_te0, input 17; the te entries are split into two runs, te0 to te4
        /// here and te5 to te9 after uen.
        /// </summary>
        private GString m_oin_te0 = new GString(20)
        {
            SourceColumn = "in_te0"
        };

        /// <summary>
        /// Backing object of in_te1, input 18; shares its suffix with out_nazev_te1, output 17.
        /// </summary>
        private GString m_oin_te1 = new GString(16)
        {
            SourceColumn = "in_te1"
        };

        /// <summary>
        /// Backing object of in_te2, input 19; shares its suffix with out_nazev_te2, output 18.
        /// </summary>
        private GString m_oin_te2 = new GString(20)
        {
            SourceColumn = "in_te2"
        };

        /// <summary>
        /// Backing object of in_te3, input 20; shares its suffix with out_nazev_te3, output 19.
        /// </summary>
        private GString m_oin_te3 = new GString(6)
        {
            SourceColumn = "in_te3"
        };

        /// <summary>
        /// Backing object of in_te4, input 21, closing the first te run.
        /// </summary>
        private GString m_oin_te4 = new GString(12)
        {
            SourceColumn = "in_te4"
        };

        /// <summary>
        /// Backing object of in_uek, input 22; the ue run resumes here after te4, in the same place
        /// in both lists.
        /// </summary>
        private GString m_oin_uek = new GString(6)
        {
            SourceColumn = "in_uek"
        };

        /// <summary>
        /// Backing object of in_uel, input 23; shares its suffix with out_nazev_uel, output 22.
        /// </summary>
        private GString m_oin_uel = new GString(10)
        {
            SourceColumn = "in_uel"
        };

        /// <summary>
        /// Backing object of in_uem, input 24; shares its suffix with out_nazev_uem, output 23.
        /// </summary>
        private GString m_oin_uem = new GString(10)
        {
            SourceColumn = "in_uem"
        };

        /// <summary>
        /// Backing object of in_uen, input 25, the last ue input.
        /// </summary>
        private GString m_oin_uen = new GString(6)
        {
            SourceColumn = "in_uen"
        };

        /// <summary>
        /// Backing object of in_te5, input 26, opening the second te run.
        /// </summary>
        private GString m_oin_te5 = new GString(30)
        {
            SourceColumn = "in_te5"
        };

        /// <summary>
        /// Backing object of in_te6, input 27; shares its suffix with out_nazev_te6, output 26.
        /// </summary>
        private GString m_oin_te6 = new GString(12)
        {
            SourceColumn = "in_te6"
        };

        /// <summary>
        /// Backing object of in_te7, input 28; shares its suffix with out_nazev_te7, output 27.
        /// </summary>
        private GString m_oin_te7 = new GString(20)
        {
            SourceColumn = "in_te7"
        };

        /// <summary>
        /// Backing object of in_te8, input 29; shares its suffix with out_nazev_te8, output 28.
        /// </summary>
        private GString m_oin_te8 = new GString(12)
        {
            SourceColumn = "in_te8"
        };

        /// <summary>
        /// Backing object of in_te9, input 30, the last string input.
        /// </summary>
        private GString m_oin_te9 = new GString(20)
        {
            SourceColumn = "in_te9"
        };

        /// <summary>
        /// Backing object of in_c0, input 31 and the first of four decimal inputs.
        /// </summary>
        private GDecimal m_oin_c0 = new GDecimal()
        {
            SourceColumn = "in_c0"
        };

        /// <summary>
        /// Backing object of in_c1, input 32, a decimal like c0.
        /// </summary>
        private GDecimal m_oin_c1 = new GDecimal()
        {
            SourceColumn = "in_c1"
        };

        /// <summary>
        /// Backing object of in_m0, input 33, a decimal.
        /// </summary>
        private GDecimal m_oin_m0 = new GDecimal()
        {
            SourceColumn = "in_m0"
        };

        /// <summary>
        /// Backing object of in_m1, input 34, the last decimal input.
        /// </summary>
        private GDecimal m_oin_m1 = new GDecimal()
        {
            SourceColumn = "in_m1"
        };

        /// <summary>
        /// Backing object of in_obstr, input 35, the first of five Int16 inputs that close the
        /// list.
        /// </summary>
        private GInt16 m_oin_obstr = new GInt16()
        {
            SourceColumn = "in_obstr"
        };

        /// <summary>
        /// Backing object of in_kontrol_typ, input 36.
        /// </summary>
        private GInt16 m_oin_kontrol_typ = new GInt16()
        {
            SourceColumn = "in_kontrol_typ"
        };

        /// <summary>
        /// Backing object of in_typ_uct, input 37.
        /// </summary>
        private GInt16 m_oin_typ_uct = new GInt16()
        {
            SourceColumn = "in_typ_uct"
        };

        /// <summary>
        /// Backing object of in_uroven_num, input 38.
        /// </summary>
        private GInt16 m_oin_uroven_num = new GInt16()
        {
            SourceColumn = "in_uroven_num"
        };

        /// <summary>
        /// Backing object of in_rezim, input 39, the final input in both Execute and DbExecute.
        /// </summary>
        private GInt16 m_oin_rezim = new GInt16()
        {
            SourceColumn = "in_rezim"
        };

        /// <summary>
        /// Backing object of out_nazev_uea, output 6, directly after the five base-class error
        /// objects; neither SetInParams overload writes any output field.
        /// </summary>
        private GString m_oout_nazev_uea = new GString(50)
        {
            SourceColumn = "out_nazev_uea"
        };

        /// <summary>
        /// Backing object of out_nazev_ueb, output 7.
        /// </summary>
        private GString m_oout_nazev_ueb = new GString(50)
        {
            SourceColumn = "out_nazev_ueb"
        };

        /// <summary>
        /// Backing object of out_nazev_uec, output 8.
        /// </summary>
        private GString m_oout_nazev_uec = new GString(50)
        {
            SourceColumn = "out_nazev_uec"
        };

        /// <summary>
        /// Backing object of out_nazev_ued, output 9.
        /// </summary>
        private GString m_oout_nazev_ued = new GString(50)
        {
            SourceColumn = "out_nazev_ued"
        };

        /// <summary>
        /// Backing object of out_nazev_uee, output 10.
        /// </summary>
        private GString m_oout_nazev_uee = new GString(50)
        {
            SourceColumn = "out_nazev_uee"
        };

        /// <summary>
        /// Backing object of out_nazev_uef, output 11.
        /// </summary>
        private GString m_oout_nazev_uef = new GString(50)
        {
            SourceColumn = "out_nazev_uef"
        };

        /// <summary>
        /// Backing object of out_nazev_ueg, output 12.
        /// </summary>
        private GString m_oout_nazev_ueg = new GString(50)
        {
            SourceColumn = "out_nazev_ueg"
        };

        /// <summary>
        /// Backing object of out_nazev_ueh, output 13.
        /// </summary>
        private GString m_oout_nazev_ueh = new GString(50)
        {
            SourceColumn = "out_nazev_ueh"
        };

        /// <summary>
        /// Backing object of out_nazev_uei, output 14.
        /// </summary>
        private GString m_oout_nazev_uei = new GString(50)
        {
            SourceColumn = "out_nazev_uei"
        };

        /// <summary>
        /// Backing object of out_nazev_uej, output 15.
        /// </summary>
        private GString m_oout_nazev_uej = new GString(50)
        {
            SourceColumn = "out_nazev_uej"
        };

        /// <summary>
        /// Backing object of out_nazev_te0, output 16; the out_nazev run follows the same ue and te
        /// interleaving as inputs 7 to 30.
        /// </summary>
        private GString m_oout_nazev_te0 = new GString(50)
        {
            SourceColumn = "out_nazev_te0"
        };

        /// <summary>
        /// Backing object of out_nazev_te1, output 17.
        /// </summary>
        private GString m_oout_nazev_te1 = new GString(50)
        {
            SourceColumn = "out_nazev_te1"
        };

        /// <summary>
        /// Backing object of out_nazev_te2, output 18.
        /// </summary>
        private GString m_oout_nazev_te2 = new GString(50)
        {
            SourceColumn = "out_nazev_te2"
        };

        /// <summary>
        /// Backing object of out_nazev_te3, output 19.
        /// </summary>
        private GString m_oout_nazev_te3 = new GString(50)
        {
            SourceColumn = "out_nazev_te3"
        };

        /// <summary>
        /// Backing object of out_nazev_te4, output 20.
        /// </summary>
        private GString m_oout_nazev_te4 = new GString(50)
        {
            SourceColumn = "out_nazev_te4"
        };

        /// <summary>
        /// Backing object of out_nazev_uek, output 21.
        /// </summary>
        private GString m_oout_nazev_uek = new GString(50)
        {
            SourceColumn = "out_nazev_uek"
        };

        /// <summary>
        /// Backing object of out_nazev_uel, output 22.
        /// </summary>
        private GString m_oout_nazev_uel = new GString(50)
        {
            SourceColumn = "out_nazev_uel"
        };

        /// <summary>
        /// Backing object of out_nazev_uem, output 23.
        /// </summary>
        private GString m_oout_nazev_uem = new GString(50)
        {
            SourceColumn = "out_nazev_uem"
        };

        /// <summary>
        /// Backing object of out_nazev_uen, output 24.
        /// </summary>
        private GString m_oout_nazev_uen = new GString(50)
        {
            SourceColumn = "out_nazev_uen"
        };

        /// <summary>
        /// Backing object of out_nazev_te5, output 25.
        /// </summary>
        private GString m_oout_nazev_te5 = new GString(50)
        {
            SourceColumn = "out_nazev_te5"
        };

        /// <summary>
        /// Backing object of out_nazev_te6, output 26.
        /// </summary>
        private GString m_oout_nazev_te6 = new GString(50)
        {
            SourceColumn = "out_nazev_te6"
        };

        /// <summary>
        /// Backing object of out_nazev_te7, output 27.
        /// </summary>
        private GString m_oout_nazev_te7 = new GString(50)
        {
            SourceColumn = "out_nazev_te7"
        };

        /// <summary>
        /// Backing object of out_nazev_te8, output 28.
        /// </summary>
        private GString m_oout_nazev_te8 = new GString(50)
        {
            SourceColumn = "out_nazev_te8"
        };

        /// <summary>
        /// Backing object of out_nazev_te9, output 29 and the last of the 24 out_nazev objects, all
        /// created with 50.
        /// </summary>
        private GString m_oout_nazev_te9 = new GString(50)
        {
            SourceColumn = "out_nazev_te9"
        };

        /// <summary>
        /// Backing object of out_help_zkratka, output 30, the first of the help_ outputs.
        /// </summary>
        private GString m_oout_help_zkratka = new GString(16)
        {
            SourceColumn = "out_help_zkratka"
        };

        /// <summary>
        /// Backing object of out_help_select, output 31.
        /// </summary>
        private GString m_oout_help_select = new GString(16)
        {
            SourceColumn = "out_help_select"
        };

        /// <summary>
        /// Backing object of out_help_from, output 32.
        /// </summary>
        private GString m_oout_help_from = new GString(16)
        {
            SourceColumn = "out_help_from"
        };

        /// <summary>
        /// Backing object of out_help_where_000, output 33; each where_NNN from 000 to 029 sits at
        /// output 33 plus NNN.
        /// </summary>
        private GString m_oout_help_where_000 = new GString(50)
        {
            SourceColumn = "out_help_where_000"
        };

        /// <summary>
        /// Backing object of out_help_where_001, output 34.
        /// </summary>
        private GString m_oout_help_where_001 = new GString(50)
        {
            SourceColumn = "out_help_where_001"
        };

        /// <summary>
        /// Backing object of out_help_where_002, output 35.
        /// </summary>
        private GString m_oout_help_where_002 = new GString(50)
        {
            SourceColumn = "out_help_where_002"
        };

        /// <summary>
        /// Backing object of out_help_where_003, output 36.
        /// </summary>
        private GString m_oout_help_where_003 = new GString(50)
        {
            SourceColumn = "out_help_where_003"
        };

        /// <summary>
        /// Backing object of out_help_where_004, output 37.
        /// </summary>
        private GString m_oout_help_where_004 = new GString(50)
        {
            SourceColumn = "out_help_where_004"
        };

        /// <summary>
        /// Backing object of out_help_where_005, output 38.
        /// </summary>
        private GString m_oout_help_where_005 = new GString(50)
        {
            SourceColumn = "out_help_where_005"
        };

        /// <summary>
        /// Backing object of out_help_where_006, output 39.
        /// </summary>
        private GString m_oout_help_where_006 = new GString(50)
        {
            SourceColumn = "out_help_where_006"
        };

        /// <summary>
        /// Backing object of out_help_where_007, output 40.
        /// </summary>
        private GString m_oout_help_where_007 = new GString(50)
        {
            SourceColumn = "out_help_where_007"
        };

        /// <summary>
        /// Backing object of out_help_where_008, output 41.
        /// </summary>
        private GString m_oout_help_where_008 = new GString(50)
        {
            SourceColumn = "out_help_where_008"
        };

        /// <summary>
        /// Backing object of out_help_where_009, output 42.
        /// </summary>
        private GString m_oout_help_where_009 = new GString(50)
        {
            SourceColumn = "out_help_where_009"
        };

        /// <summary>
        /// Backing object of out_help_where_010, output 43.
        /// </summary>
        private GString m_oout_help_where_010 = new GString(50)
        {
            SourceColumn = "out_help_where_010"
        };

        /// <summary>
        /// Backing object of out_help_where_011, output 44.
        /// </summary>
        private GString m_oout_help_where_011 = new GString(50)
        {
            SourceColumn = "out_help_where_011"
        };

        /// <summary>
        /// Backing object of out_help_where_012, output 45.
        /// </summary>
        private GString m_oout_help_where_012 = new GString(50)
        {
            SourceColumn = "out_help_where_012"
        };

        /// <summary>
        /// Backing object of out_help_where_013, output 46.
        /// </summary>
        private GString m_oout_help_where_013 = new GString(50)
        {
            SourceColumn = "out_help_where_013"
        };

        /// <summary>
        /// Backing object of out_help_where_014, output 47.
        /// </summary>
        private GString m_oout_help_where_014 = new GString(50)
        {
            SourceColumn = "out_help_where_014"
        };

        /// <summary>
        /// Backing object of out_help_where_015, output 48.
        /// </summary>
        private GString m_oout_help_where_015 = new GString(50)
        {
            SourceColumn = "out_help_where_015"
        };

        /// <summary>
        /// Backing object of out_help_where_016, output 49.
        /// </summary>
        private GString m_oout_help_where_016 = new GString(50)
        {
            SourceColumn = "out_help_where_016"
        };

        /// <summary>
        /// Backing object of out_help_where_017, output 50.
        /// </summary>
        private GString m_oout_help_where_017 = new GString(50)
        {
            SourceColumn = "out_help_where_017"
        };

        /// <summary>
        /// Backing object of out_help_where_018, output 51.
        /// </summary>
        private GString m_oout_help_where_018 = new GString(50)
        {
            SourceColumn = "out_help_where_018"
        };

        /// <summary>
        /// Backing object of out_help_where_019, output 52.
        /// </summary>
        private GString m_oout_help_where_019 = new GString(50)
        {
            SourceColumn = "out_help_where_019"
        };

        /// <summary>
        /// Backing object of out_help_where_020, output 53.
        /// </summary>
        private GString m_oout_help_where_020 = new GString(50)
        {
            SourceColumn = "out_help_where_020"
        };

        /// <summary>
        /// Backing object of out_help_where_021, output 54.
        /// </summary>
        private GString m_oout_help_where_021 = new GString(50)
        {
            SourceColumn = "out_help_where_021"
        };

        /// <summary>
        /// Backing object of out_help_where_022, output 55.
        /// </summary>
        private GString m_oout_help_where_022 = new GString(50)
        {
            SourceColumn = "out_help_where_022"
        };

        /// <summary>
        /// Backing object of out_help_where_023, output 56.
        /// </summary>
        private GString m_oout_help_where_023 = new GString(50)
        {
            SourceColumn = "out_help_where_023"
        };

        /// <summary>
        /// Backing object of out_help_where_024, output 57.
        /// </summary>
        private GString m_oout_help_where_024 = new GString(50)
        {
            SourceColumn = "out_help_where_024"
        };

        /// <summary>
        /// Backing object of out_help_where_025, output 58.
        /// </summary>
        private GString m_oout_help_where_025 = new GString(50)
        {
            SourceColumn = "out_help_where_025"
        };

        /// <summary>
        /// Backing object of out_help_where_026, output 59.
        /// </summary>
        private GString m_oout_help_where_026 = new GString(50)
        {
            SourceColumn = "out_help_where_026"
        };

        /// <summary>
        /// Backing object of out_help_where_027, output 60.
        /// </summary>
        private GString m_oout_help_where_027 = new GString(50)
        {
            SourceColumn = "out_help_where_027"
        };

        /// <summary>
        /// Backing object of out_help_where_028, output 61.
        /// </summary>
        private GString m_oout_help_where_028 = new GString(50)
        {
            SourceColumn = "out_help_where_028"
        };

        /// <summary>
        /// Backing object of out_help_where_029, output 62, the end of the numbered where run;
        /// where_030 comes later, after four other outputs.
        /// </summary>
        private GString m_oout_help_where_029 = new GString(50)
        {
            SourceColumn = "out_help_where_029"
        };

        /// <summary>
        /// Backing object of out_help_order, output 63.
        /// </summary>
        private GString m_oout_help_order = new GString(16)
        {
            SourceColumn = "out_help_order"
        };

        /// <summary>
        /// Backing object of out_akt_zd, output 64, an Int16 among the string outputs.
        /// </summary>
        private GInt16 m_oout_akt_zd = new GInt16()
        {
            SourceColumn = "out_akt_zd"
        };

        /// <summary>
        /// Backing object of out_out_bupsrr, output 65.
        /// </summary>
        private GString m_oout_out_bupsrr = new GString(6)
        {
            SourceColumn = "out_out_bupsrr"
        };

        /// <summary>
        /// Backing object of out_priz_nekumul, output 66, another Int16.
        /// </summary>
        private GInt16 m_oout_priz_nekumul = new GInt16()
        {
            SourceColumn = "out_priz_nekumul"
        };

        /// <summary>
        /// Backing object of out_help_where_030, output 67; it is created with 400, unlike the
        /// other where objects, which use 50, and it is not next to them in either list.
        /// </summary>
        private GString m_oout_help_where_030 = new GString(400)
        {
            SourceColumn = "out_help_where_030"
        };

        /// <summary>
        /// Backing object of l_akt_xuete, output 68 and the last entry; despite its l_ prefix, it
        /// appears only in the output lists.
        /// </summary>
        private GString m_ol_akt_xuete = new GString(286)
        {
            SourceColumn = "l_akt_xuete"
        };

        #endregion Class Members

        #region Constructors

        /// <summary>
        /// Default SPG constructor without parameters.
        /// </summary>
        public gspg_ekorzx_seq6() : this(null)
        {
        }

        /// <summary>
        /// Default SPG constructor. 
        /// </summary>
        /// <param name="db">The already created database connection.</param>
        public gspg_ekorzx_seq6(GDatabase db) : base(db)
        {
            // The cs-prefixed members are inherited from the base class, not declared here;
            // Execute passes the base's OwnerName, PackageName and ProcedureName to SpPrepare.
            csOwnerName = "vas";
            csPackageName = string.Empty;
            csProcedureName = "spg_ekorzx_seq6";
            // out_err_code's getter returns the base's GinErrCode object, so this line and the
            // next four set column names on the base's error objects rather than on fields of this
            // class.
            out_err_code.SourceColumn = "out_err_code";
            out_sql_err.SourceColumn = "out_sql_err";
            out_isam_err.SourceColumn = "out_isam_err";
            out_txt_err.SourceColumn = "out_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        #endregion Constructors

        #region Class Properties

        /// <summary>
        /// Input 1; unlike most properties, its getter can change the stored value.
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                // The session value is copied only while the field is null, so anything set
                // earlier through the setter or the second SetInParams overload takes precedence;
                // once the field holds a value, later reads do not consult the session again.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            set
            {
                // Copies only DbValue into the existing object, so the caller's object itself is
                // not stored; a null argument throws when DbValue is read.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 2; reading it supplies 0 when nothing was set.
        /// </summary>
        public GInt16 a_com_mode
        {
            get
            {
                if (m_oa_com_mode.IsNull)
                {
                    // Because Execute and DbExecute read inputs through these properties, this
                    // default is what reaches the call when neither the setter nor the second
                    // SetInParams overload assigned a value.
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 3; the getter returns the stored object itself, so a caller who changes the
        /// returned object changes what the next Execute sends.
        /// </summary>
        public GString in_ico
        {
            get
            {
                return m_oin_ico;
            }
            set
            {
                m_oin_ico.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 4; the setter keeps the existing object and overwrites its DbValue.
        /// </summary>
        public GInt16 in_rok
        {
            get
            {
                return m_oin_rok;
            }
            set
            {
                m_oin_rok.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 5.
        /// </summary>
        public GString in_ixs_roz
        {
            get
            {
                return m_oin_ixs_roz;
            }
            set
            {
                m_oin_ixs_roz.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 6.
        /// </summary>
        public GInt16 in_drd
        {
            get
            {
                return m_oin_drd;
            }
            set
            {
                m_oin_drd.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 7; a null argument to this setter throws on DbValue, whereas SetInParams would
        /// throw GArgumentNullException instead.
        /// </summary>
        public GString in_uea
        {
            get
            {
                return m_oin_uea;
            }
            set
            {
                m_oin_uea.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 8.
        /// </summary>
        public GString in_ueb
        {
            get
            {
                return m_oin_ueb;
            }
            set
            {
                m_oin_ueb.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 9.
        /// </summary>
        public GString in_uec
        {
            get
            {
                return m_oin_uec;
            }
            set
            {
                m_oin_uec.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 10.
        /// </summary>
        public GString in_ued
        {
            get
            {
                return m_oin_ued;
            }
            set
            {
                m_oin_ued.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 11.
        /// </summary>
        public GString in_uee
        {
            get
            {
                return m_oin_uee;
            }
            set
            {
                m_oin_uee.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 12.
        /// </summary>
        public GString in_uef
        {
            get
            {
                return m_oin_uef;
            }
            set
            {
                m_oin_uef.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 13.
        /// </summary>
        public GString in_ueg
        {
            get
            {
                return m_oin_ueg;
            }
            set
            {
                m_oin_ueg.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 14.
        /// </summary>
        public GString in_ueh
        {
            get
            {
                return m_oin_ueh;
            }
            set
            {
                m_oin_ueh.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 15.
        /// </summary>
        public GString in_uei
        {
            get
            {
                return m_oin_uei;
            }
            set
            {
                m_oin_uei.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 16.
        /// </summary>
        public GString in_uej
        {
            get
            {
                return m_oin_uej;
            }
            set
            {
                m_oin_uej.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 17, the first of te0 to te4.
        /// </summary>
        public GString in_te0
        {
            get
            {
                return m_oin_te0;
            }
            set
            {
                m_oin_te0.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 18.
        /// </summary>
        public GString in_te1
        {
            get
            {
                return m_oin_te1;
            }
            set
            {
                m_oin_te1.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 19.
        /// </summary>
        public GString in_te2
        {
            get
            {
                return m_oin_te2;
            }
            set
            {
                m_oin_te2.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 20.
        /// </summary>
        public GString in_te3
        {
            get
            {
                return m_oin_te3;
            }
            set
            {
                m_oin_te3.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 21.
        /// </summary>
        public GString in_te4
        {
            get
            {
                return m_oin_te4;
            }
            set
            {
                m_oin_te4.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 22.
        /// </summary>
        public GString in_uek
        {
            get
            {
                return m_oin_uek;
            }
            set
            {
                m_oin_uek.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 23.
        /// </summary>
        public GString in_uel
        {
            get
            {
                return m_oin_uel;
            }
            set
            {
                m_oin_uel.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 24.
        /// </summary>
        public GString in_uem
        {
            get
            {
                return m_oin_uem;
            }
            set
            {
                m_oin_uem.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 25.
        /// </summary>
        public GString in_uen
        {
            get
            {
                return m_oin_uen;
            }
            set
            {
                m_oin_uen.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 26, the first of te5 to te9.
        /// </summary>
        public GString in_te5
        {
            get
            {
                return m_oin_te5;
            }
            set
            {
                m_oin_te5.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 27.
        /// </summary>
        public GString in_te6
        {
            get
            {
                return m_oin_te6;
            }
            set
            {
                m_oin_te6.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 28.
        /// </summary>
        public GString in_te7
        {
            get
            {
                return m_oin_te7;
            }
            set
            {
                m_oin_te7.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 29.
        /// </summary>
        public GString in_te8
        {
            get
            {
                return m_oin_te8;
            }
            set
            {
                m_oin_te8.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 30.
        /// </summary>
        public GString in_te9
        {
            get
            {
                return m_oin_te9;
            }
            set
            {
                m_oin_te9.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 31, decimal.
        /// </summary>
        public GDecimal in_c0
        {
            get
            {
                return m_oin_c0;
            }
            set
            {
                m_oin_c0.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 32, decimal.
        /// </summary>
        public GDecimal in_c1
        {
            get
            {
                return m_oin_c1;
            }
            set
            {
                m_oin_c1.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 33, decimal.
        /// </summary>
        public GDecimal in_m0
        {
            get
            {
                return m_oin_m0;
            }
            set
            {
                m_oin_m0.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 34, decimal.
        /// </summary>
        public GDecimal in_m1
        {
            get
            {
                return m_oin_m1;
            }
            set
            {
                m_oin_m1.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 35.
        /// </summary>
        public GInt16 in_obstr
        {
            get
            {
                return m_oin_obstr;
            }
            set
            {
                m_oin_obstr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 36.
        /// </summary>
        public GInt16 in_kontrol_typ
        {
            get
            {
                return m_oin_kontrol_typ;
            }
            set
            {
                m_oin_kontrol_typ.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 37.
        /// </summary>
        public GInt16 in_typ_uct
        {
            get
            {
                return m_oin_typ_uct;
            }
            set
            {
                m_oin_typ_uct.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 38.
        /// </summary>
        public GInt16 in_uroven_num
        {
            get
            {
                return m_oin_uroven_num;
            }
            set
            {
                m_oin_uroven_num.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Input 39 and the last parameter of both SetInParams overloads.
        /// </summary>
        public GInt16 in_rezim
        {
            get
            {
                return m_oin_rezim;
            }
            set
            {
                m_oin_rezim.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 1, backed by the base's GinErrCode rather than by a field of this class.
        /// </summary>
        public GInt32 out_err_code
        {
            get
            {
                return GinErrCode;
            }
            set
            {
                // Writing here changes the base object, so the new value is also seen through
                // GinErrCode.
                GinErrCode.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 2, backed by the base's GinSqlErr.
        /// </summary>
        public GInt32 out_sql_err
        {
            get
            {
                return GinSqlErr;
            }
            set
            {
                GinSqlErr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 3, backed by the base's GinIsamErr.
        /// </summary>
        public GInt32 out_isam_err
        {
            get
            {
                return GinIsamErr;
            }
            set
            {
                GinIsamErr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 4, backed by the base's GinTxtErr.
        /// </summary>
        public GString out_txt_err
        {
            get
            {
                return GinTxtErr;
            }
            set
            {
                GinTxtErr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 5, backed by the base's GinLokErr; it is the last error object before the
        /// out_nazev run.
        /// </summary>
        public GString o_lok_err
        {
            get
            {
                return GinLokErr;
            }
            set
            {
                GinLokErr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 6; like every output it reads and writes its own stored object and is never
        /// touched by SetInParams.
        /// </summary>
        public GString out_nazev_uea
        {
            get
            {
                return m_oout_nazev_uea;
            }
            set
            {
                m_oout_nazev_uea.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 7.
        /// </summary>
        public GString out_nazev_ueb
        {
            get
            {
                return m_oout_nazev_ueb;
            }
            set
            {
                m_oout_nazev_ueb.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 8.
        /// </summary>
        public GString out_nazev_uec
        {
            get
            {
                return m_oout_nazev_uec;
            }
            set
            {
                m_oout_nazev_uec.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 9.
        /// </summary>
        public GString out_nazev_ued
        {
            get
            {
                return m_oout_nazev_ued;
            }
            set
            {
                m_oout_nazev_ued.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 10.
        /// </summary>
        public GString out_nazev_uee
        {
            get
            {
                return m_oout_nazev_uee;
            }
            set
            {
                m_oout_nazev_uee.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 11.
        /// </summary>
        public GString out_nazev_uef
        {
            get
            {
                return m_oout_nazev_uef;
            }
            set
            {
                m_oout_nazev_uef.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 12.
        /// </summary>
        public GString out_nazev_ueg
        {
            get
            {
                return m_oout_nazev_ueg;
            }
            set
            {
                m_oout_nazev_ueg.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 13.
        /// </summary>
        public GString out_nazev_ueh
        {
            get
            {
                return m_oout_nazev_ueh;
            }
            set
            {
                m_oout_nazev_ueh.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 14.
        /// </summary>
        public GString out_nazev_uei
        {
            get
            {
                return m_oout_nazev_uei;
            }
            set
            {
                m_oout_nazev_uei.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 15.
        /// </summary>
        public GString out_nazev_uej
        {
            get
            {
                return m_oout_nazev_uej;
            }
            set
            {
                m_oout_nazev_uej.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 16.
        /// </summary>
        public GString out_nazev_te0
        {
            get
            {
                return m_oout_nazev_te0;
            }
            set
            {
                m_oout_nazev_te0.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 17.
        /// </summary>
        public GString out_nazev_te1
        {
            get
            {
                return m_oout_nazev_te1;
            }
            set
            {
                m_oout_nazev_te1.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 18.
        /// </summary>
        public GString out_nazev_te2
        {
            get
            {
                return m_oout_nazev_te2;
            }
            set
            {
                m_oout_nazev_te2.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 19.
        /// </summary>
        public GString out_nazev_te3
        {
            get
            {
                return m_oout_nazev_te3;
            }
            set
            {
                m_oout_nazev_te3.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 20.
        /// </summary>
        public GString out_nazev_te4
        {
            get
            {
                return m_oout_nazev_te4;
            }
            set
            {
                m_oout_nazev_te4.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 21.
        /// </summary>
        public GString out_nazev_uek
        {
            get
            {
                return m_oout_nazev_uek;
            }
            set
            {
                m_oout_nazev_uek.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 22.
        /// </summary>
        public GString out_nazev_uel
        {
            get
            {
                return m_oout_nazev_uel;
            }
            set
            {
                m_oout_nazev_uel.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 23.
        /// </summary>
        public GString out_nazev_uem
        {
            get
            {
                return m_oout_nazev_uem;
            }
            set
            {
                m_oout_nazev_uem.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 24.
        /// </summary>
        public GString out_nazev_uen
        {
            get
            {
                return m_oout_nazev_uen;
            }
            set
            {
                m_oout_nazev_uen.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 25.
        /// </summary>
        public GString out_nazev_te5
        {
            get
            {
                return m_oout_nazev_te5;
            }
            set
            {
                m_oout_nazev_te5.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 26.
        /// </summary>
        public GString out_nazev_te6
        {
            get
            {
                return m_oout_nazev_te6;
            }
            set
            {
                m_oout_nazev_te6.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 27.
        /// </summary>
        public GString out_nazev_te7
        {
            get
            {
                return m_oout_nazev_te7;
            }
            set
            {
                m_oout_nazev_te7.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 28.
        /// </summary>
        public GString out_nazev_te8
        {
            get
            {
                return m_oout_nazev_te8;
            }
            set
            {
                m_oout_nazev_te8.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 29.
        /// </summary>
        public GString out_nazev_te9
        {
            get
            {
                return m_oout_nazev_te9;
            }
            set
            {
                m_oout_nazev_te9.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 30.
        /// </summary>
        public GString out_help_zkratka
        {
            get
            {
                return m_oout_help_zkratka;
            }
            set
            {
                m_oout_help_zkratka.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 31.
        /// </summary>
        public GString out_help_select
        {
            get
            {
                return m_oout_help_select;
            }
            set
            {
                m_oout_help_select.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 32.
        /// </summary>
        public GString out_help_from
        {
            get
            {
                return m_oout_help_from;
            }
            set
            {
                m_oout_help_from.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 33.
        /// </summary>
        public GString out_help_where_000
        {
            get
            {
                return m_oout_help_where_000;
            }
            set
            {
                m_oout_help_where_000.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 34.
        /// </summary>
        public GString out_help_where_001
        {
            get
            {
                return m_oout_help_where_001;
            }
            set
            {
                m_oout_help_where_001.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 35.
        /// </summary>
        public GString out_help_where_002
        {
            get
            {
                return m_oout_help_where_002;
            }
            set
            {
                m_oout_help_where_002.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 36.
        /// </summary>
        public GString out_help_where_003
        {
            get
            {
                return m_oout_help_where_003;
            }
            set
            {
                m_oout_help_where_003.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 37.
        /// </summary>
        public GString out_help_where_004
        {
            get
            {
                return m_oout_help_where_004;
            }
            set
            {
                m_oout_help_where_004.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 38.
        /// </summary>
        public GString out_help_where_005
        {
            get
            {
                return m_oout_help_where_005;
            }
            set
            {
                m_oout_help_where_005.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 39.
        /// </summary>
        public GString out_help_where_006
        {
            get
            {
                return m_oout_help_where_006;
            }
            set
            {
                m_oout_help_where_006.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 40.
        /// </summary>
        public GString out_help_where_007
        {
            get
            {
                return m_oout_help_where_007;
            }
            set
            {
                m_oout_help_where_007.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 41.
        /// </summary>
        public GString out_help_where_008
        {
            get
            {
                return m_oout_help_where_008;
            }
            set
            {
                m_oout_help_where_008.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 42.
        /// </summary>
        public GString out_help_where_009
        {
            get
            {
                return m_oout_help_where_009;
            }
            set
            {
                m_oout_help_where_009.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 43.
        /// </summary>
        public GString out_help_where_010
        {
            get
            {
                return m_oout_help_where_010;
            }
            set
            {
                m_oout_help_where_010.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 44.
        /// </summary>
        public GString out_help_where_011
        {
            get
            {
                return m_oout_help_where_011;
            }
            set
            {
                m_oout_help_where_011.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 45.
        /// </summary>
        public GString out_help_where_012
        {
            get
            {
                return m_oout_help_where_012;
            }
            set
            {
                m_oout_help_where_012.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 46.
        /// </summary>
        public GString out_help_where_013
        {
            get
            {
                return m_oout_help_where_013;
            }
            set
            {
                m_oout_help_where_013.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 47.
        /// </summary>
        public GString out_help_where_014
        {
            get
            {
                return m_oout_help_where_014;
            }
            set
            {
                m_oout_help_where_014.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 48.
        /// </summary>
        public GString out_help_where_015
        {
            get
            {
                return m_oout_help_where_015;
            }
            set
            {
                m_oout_help_where_015.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 49.
        /// </summary>
        public GString out_help_where_016
        {
            get
            {
                return m_oout_help_where_016;
            }
            set
            {
                m_oout_help_where_016.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 50.
        /// </summary>
        public GString out_help_where_017
        {
            get
            {
                return m_oout_help_where_017;
            }
            set
            {
                m_oout_help_where_017.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 51.
        /// </summary>
        public GString out_help_where_018
        {
            get
            {
                return m_oout_help_where_018;
            }
            set
            {
                m_oout_help_where_018.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 52.
        /// </summary>
        public GString out_help_where_019
        {
            get
            {
                return m_oout_help_where_019;
            }
            set
            {
                m_oout_help_where_019.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 53.
        /// </summary>
        public GString out_help_where_020
        {
            get
            {
                return m_oout_help_where_020;
            }
            set
            {
                m_oout_help_where_020.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 54.
        /// </summary>
        public GString out_help_where_021
        {
            get
            {
                return m_oout_help_where_021;
            }
            set
            {
                m_oout_help_where_021.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 55.
        /// </summary>
        public GString out_help_where_022
        {
            get
            {
                return m_oout_help_where_022;
            }
            set
            {
                m_oout_help_where_022.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 56.
        /// </summary>
        public GString out_help_where_023
        {
            get
            {
                return m_oout_help_where_023;
            }
            set
            {
                m_oout_help_where_023.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 57.
        /// </summary>
        public GString out_help_where_024
        {
            get
            {
                return m_oout_help_where_024;
            }
            set
            {
                m_oout_help_where_024.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 58.
        /// </summary>
        public GString out_help_where_025
        {
            get
            {
                return m_oout_help_where_025;
            }
            set
            {
                m_oout_help_where_025.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 59.
        /// </summary>
        public GString out_help_where_026
        {
            get
            {
                return m_oout_help_where_026;
            }
            set
            {
                m_oout_help_where_026.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 60.
        /// </summary>
        public GString out_help_where_027
        {
            get
            {
                return m_oout_help_where_027;
            }
            set
            {
                m_oout_help_where_027.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 61.
        /// </summary>
        public GString out_help_where_028
        {
            get
            {
                return m_oout_help_where_028;
            }
            set
            {
                m_oout_help_where_028.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 62.
        /// </summary>
        public GString out_help_where_029
        {
            get
            {
                return m_oout_help_where_029;
            }
            set
            {
                m_oout_help_where_029.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 63.
        /// </summary>
        public GString out_help_order
        {
            get
            {
                return m_oout_help_order;
            }
            set
            {
                m_oout_help_order.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 64.
        /// </summary>
        public GInt16 out_akt_zd
        {
            get
            {
                return m_oout_akt_zd;
            }
            set
            {
                m_oout_akt_zd.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 65.
        /// </summary>
        public GString out_out_bupsrr
        {
            get
            {
                return m_oout_out_bupsrr;
            }
            set
            {
                m_oout_out_bupsrr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 66.
        /// </summary>
        public GInt16 out_priz_nekumul
        {
            get
            {
                return m_oout_priz_nekumul;
            }
            set
            {
                m_oout_priz_nekumul.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 67, declared here after the other outputs even though its name continues the
        /// where numbering.
        /// </summary>
        public GString out_help_where_030
        {
            get
            {
                return m_oout_help_where_030;
            }
            set
            {
                m_oout_help_where_030.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output 68, the final output entry.
        /// </summary>
        public GString l_akt_xuete
        {
            get
            {
                return m_ol_akt_xuete;
            }
            set
            {
                m_ol_akt_xuete.DbValue = value.DbValue;
            }
        }

        #endregion Class Properties

        #region Class Methods

        /// <summary>
        /// Loads inputs 3 to 39, which is 37 values, in one call and leaves a_log_por_cislo and
        /// a_com_mode alone, so their getters can still supply the session number and 0. Every
        /// argument is checked before anything is copied, so a GArgumentNullException leaves all
        /// stored inputs as they were.
        /// </summary>
        public void SetInParams(GString in_ico,
            GInt16 in_rok,
            GString in_ixs_roz,
            GInt16 in_drd,
            GString in_uea,
            GString in_ueb,
            GString in_uec,
            GString in_ued,
            GString in_uee,
            GString in_uef,
            GString in_ueg,
            GString in_ueh,
            GString in_uei,
            GString in_uej,
            GString in_te0,
            GString in_te1,
            GString in_te2,
            GString in_te3,
            GString in_te4,
            GString in_uek,
            GString in_uel,
            GString in_uem,
            GString in_uen,
            GString in_te5,
            GString in_te6,
            GString in_te7,
            GString in_te8,
            GString in_te9,
            GDecimal in_c0,
            GDecimal in_c1,
            GDecimal in_m0,
            GDecimal in_m1,
            GInt16 in_obstr,
            GInt16 in_kontrol_typ,
            GInt16 in_typ_uct,
            GInt16 in_uroven_num,
            GInt16 in_rezim)
        {

            // Checks run in parameter order and stop at the first null reference, so the exception
            // names only the earliest missing argument; a non-null wrapper whose DbValue is null
            // passes.
            if (in_ico == null)
            {
                throw new GArgumentNullException("in_ico");
            }
            if (in_rok == null)
            {
                throw new GArgumentNullException("in_rok");
            }
            if (in_ixs_roz == null)
            {
                throw new GArgumentNullException("in_ixs_roz");
            }
            if (in_drd == null)
            {
                throw new GArgumentNullException("in_drd");
            }
            if (in_uea == null)
            {
                throw new GArgumentNullException("in_uea");
            }
            if (in_ueb == null)
            {
                throw new GArgumentNullException("in_ueb");
            }
            if (in_uec == null)
            {
                throw new GArgumentNullException("in_uec");
            }
            if (in_ued == null)
            {
                throw new GArgumentNullException("in_ued");
            }
            if (in_uee == null)
            {
                throw new GArgumentNullException("in_uee");
            }
            if (in_uef == null)
            {
                throw new GArgumentNullException("in_uef");
            }
            if (in_ueg == null)
            {
                throw new GArgumentNullException("in_ueg");
            }
            if (in_ueh == null)
            {
                throw new GArgumentNullException("in_ueh");
            }
            if (in_uei == null)
            {
                throw new GArgumentNullException("in_uei");
            }
            if (in_uej == null)
            {
                throw new GArgumentNullException("in_uej");
            }
            if (in_te0 == null)
            {
                throw new GArgumentNullException("in_te0");
            }
            if (in_te1 == null)
            {
                throw new GArgumentNullException("in_te1");
            }
            if (in_te2 == null)
            {
                throw new GArgumentNullException("in_te2");
            }
            if (in_te3 == null)
            {
                throw new GArgumentNullException("in_te3");
            }
            if (in_te4 == null)
            {
                throw new GArgumentNullException("in_te4");
            }
            if (in_uek == null)
            {
                throw new GArgumentNullException("in_uek");
            }
            if (in_uel == null)
            {
                throw new GArgumentNullException("in_uel");
            }
            if (in_uem == null)
            {
                throw new GArgumentNullException("in_uem");
            }
            if (in_uen == null)
            {
                throw new GArgumentNullException("in_uen");
            }
            if (in_te5 == null)
            {
                throw new GArgumentNullException("in_te5");
            }
            if (in_te6 == null)
            {
                throw new GArgumentNullException("in_te6");
            }
            if (in_te7 == null)
            {
                throw new GArgumentNullException("in_te7");
            }
            if (in_te8 == null)
            {
                throw new GArgumentNullException("in_te8");
            }
            if (in_te9 == null)
            {
                throw new GArgumentNullException("in_te9");
            }
            if (in_c0 == null)
            {
                throw new GArgumentNullException("in_c0");
            }
            if (in_c1 == null)
            {
                throw new GArgumentNullException("in_c1");
            }
            if (in_m0 == null)
            {
                throw new GArgumentNullException("in_m0");
            }
            if (in_m1 == null)
            {
                throw new GArgumentNullException("in_m1");
            }
            if (in_obstr == null)
            {
                throw new GArgumentNullException("in_obstr");
            }
            if (in_kontrol_typ == null)
            {
                throw new GArgumentNullException("in_kontrol_typ");
            }
            if (in_typ_uct == null)
            {
                throw new GArgumentNullException("in_typ_uct");
            }
            if (in_uroven_num == null)
            {
                throw new GArgumentNullException("in_uroven_num");
            }
            if (in_rezim == null)
            {
                throw new GArgumentNullException("in_rezim");
            }
            // Copying starts only after all 37 checks passed; each line copies a value into the
            // existing field object instead of storing the caller's wrapper.
            m_oin_ico.DbValue = in_ico.DbValue;
            m_oin_rok.DbValue = in_rok.DbValue;
            m_oin_ixs_roz.DbValue = in_ixs_roz.DbValue;
            m_oin_drd.DbValue = in_drd.DbValue;
            m_oin_uea.DbValue = in_uea.DbValue;
            m_oin_ueb.DbValue = in_ueb.DbValue;
            m_oin_uec.DbValue = in_uec.DbValue;
            m_oin_ued.DbValue = in_ued.DbValue;
            m_oin_uee.DbValue = in_uee.DbValue;
            m_oin_uef.DbValue = in_uef.DbValue;
            m_oin_ueg.DbValue = in_ueg.DbValue;
            m_oin_ueh.DbValue = in_ueh.DbValue;
            m_oin_uei.DbValue = in_uei.DbValue;
            m_oin_uej.DbValue = in_uej.DbValue;
            m_oin_te0.DbValue = in_te0.DbValue;
            m_oin_te1.DbValue = in_te1.DbValue;
            m_oin_te2.DbValue = in_te2.DbValue;
            m_oin_te3.DbValue = in_te3.DbValue;
            m_oin_te4.DbValue = in_te4.DbValue;
            m_oin_uek.DbValue = in_uek.DbValue;
            m_oin_uel.DbValue = in_uel.DbValue;
            m_oin_uem.DbValue = in_uem.DbValue;
            m_oin_uen.DbValue = in_uen.DbValue;
            m_oin_te5.DbValue = in_te5.DbValue;
            m_oin_te6.DbValue = in_te6.DbValue;
            m_oin_te7.DbValue = in_te7.DbValue;
            m_oin_te8.DbValue = in_te8.DbValue;
            m_oin_te9.DbValue = in_te9.DbValue;
            m_oin_c0.DbValue = in_c0.DbValue;
            m_oin_c1.DbValue = in_c1.DbValue;
            m_oin_m0.DbValue = in_m0.DbValue;
            m_oin_m1.DbValue = in_m1.DbValue;
            m_oin_obstr.DbValue = in_obstr.DbValue;
            m_oin_kontrol_typ.DbValue = in_kontrol_typ.DbValue;
            m_oin_typ_uct.DbValue = in_typ_uct.DbValue;
            m_oin_uroven_num.DbValue = in_uroven_num.DbValue;
            // After this copy, a_log_por_cislo and a_com_mode still hold whatever they held before
            // this overload ran.
            m_oin_rezim.DbValue = in_rezim.DbValue;

        }

        /// <summary>
        /// Same as the overload above, plus inputs 1 and 2, for 39 values in total. Setting
        /// a_log_por_cislo and a_com_mode here keeps their getters from falling back to the session
        /// value or 0, unless the values passed in are themselves null.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo,
            GInt16 a_com_mode,
            GString in_ico,
            GInt16 in_rok,
            GString in_ixs_roz,
            GInt16 in_drd,
            GString in_uea,
            GString in_ueb,
            GString in_uec,
            GString in_ued,
            GString in_uee,
            GString in_uef,
            GString in_ueg,
            GString in_ueh,
            GString in_uei,
            GString in_uej,
            GString in_te0,
            GString in_te1,
            GString in_te2,
            GString in_te3,
            GString in_te4,
            GString in_uek,
            GString in_uel,
            GString in_uem,
            GString in_uen,
            GString in_te5,
            GString in_te6,
            GString in_te7,
            GString in_te8,
            GString in_te9,
            GDecimal in_c0,
            GDecimal in_c1,
            GDecimal in_m0,
            GDecimal in_m1,
            GInt16 in_obstr,
            GInt16 in_kontrol_typ,
            GInt16 in_typ_uct,
            GInt16 in_uroven_num,
            GInt16 in_rezim)
        {

            // The two extra checks come first, so a null a_log_por_cislo is reported before any
            // in_ argument is looked at.
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if (in_ico == null)
            {
                throw new GArgumentNullException("in_ico");
            }
            if (in_rok == null)
            {
                throw new GArgumentNullException("in_rok");
            }
            if (in_ixs_roz == null)
            {
                throw new GArgumentNullException("in_ixs_roz");
            }
            if (in_drd == null)
            {
                throw new GArgumentNullException("in_drd");
            }
            if (in_uea == null)
            {
                throw new GArgumentNullException("in_uea");
            }
            if (in_ueb == null)
            {
                throw new GArgumentNullException("in_ueb");
            }
            if (in_uec == null)
            {
                throw new GArgumentNullException("in_uec");
            }
            if (in_ued == null)
            {
                throw new GArgumentNullException("in_ued");
            }
            if (in_uee == null)
            {
                throw new GArgumentNullException("in_uee");
            }
            if (in_uef == null)
            {
                throw new GArgumentNullException("in_uef");
            }
            if (in_ueg == null)
            {
                throw new GArgumentNullException("in_ueg");
            }
            if (in_ueh == null)
            {
                throw new GArgumentNullException("in_ueh");
            }
            if (in_uei == null)
            {
                throw new GArgumentNullException("in_uei");
            }
            if (in_uej == null)
            {
                throw new GArgumentNullException("in_uej");
            }
            if (in_te0 == null)
            {
                throw new GArgumentNullException("in_te0");
            }
            if (in_te1 == null)
            {
                throw new GArgumentNullException("in_te1");
            }
            if (in_te2 == null)
            {
                throw new GArgumentNullException("in_te2");
            }
            if (in_te3 == null)
            {
                throw new GArgumentNullException("in_te3");
            }
            if (in_te4 == null)
            {
                throw new GArgumentNullException("in_te4");
            }
            if (in_uek == null)
            {
                throw new GArgumentNullException("in_uek");
            }
            if (in_uel == null)
            {
                throw new GArgumentNullException("in_uel");
            }
            if (in_uem == null)
            {
                throw new GArgumentNullException("in_uem");
            }
            if (in_uen == null)
            {
                throw new GArgumentNullException("in_uen");
            }
            if (in_te5 == null)
            {
                throw new GArgumentNullException("in_te5");
            }
            if (in_te6 == null)
            {
                throw new GArgumentNullException("in_te6");
            }
            if (in_te7 == null)
            {
                throw new GArgumentNullException("in_te7");
            }
            if (in_te8 == null)
            {
                throw new GArgumentNullException("in_te8");
            }
            if (in_te9 == null)
            {
                throw new GArgumentNullException("in_te9");
            }
            if (in_c0 == null)
            {
                throw new GArgumentNullException("in_c0");
            }
            if (in_c1 == null)
            {
                throw new GArgumentNullException("in_c1");
            }
            if (in_m0 == null)
            {
                throw new GArgumentNullException("in_m0");
            }
            if (in_m1 == null)
            {
                throw new GArgumentNullException("in_m1");
            }
            if (in_obstr == null)
            {
                throw new GArgumentNullException("in_obstr");
            }
            if (in_kontrol_typ == null)
            {
                throw new GArgumentNullException("in_kontrol_typ");
            }
            if (in_typ_uct == null)
            {
                throw new GArgumentNullException("in_typ_uct");
            }
            if (in_uroven_num == null)
            {
                throw new GArgumentNullException("in_uroven_num");
            }
            if (in_rezim == null)
            {
                throw new GArgumentNullException("in_rezim");
            }
            // As in the other overload, nothing is copied until every check has passed.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oin_ico.DbValue = in_ico.DbValue;
            m_oin_rok.DbValue = in_rok.DbValue;
            m_oin_ixs_roz.DbValue = in_ixs_roz.DbValue;
            m_oin_drd.DbValue = in_drd.DbValue;
            m_oin_uea.DbValue = in_uea.DbValue;
            m_oin_ueb.DbValue = in_ueb.DbValue;
            m_oin_uec.DbValue = in_uec.DbValue;
            m_oin_ued.DbValue = in_ued.DbValue;
            m_oin_uee.DbValue = in_uee.DbValue;
            m_oin_uef.DbValue = in_uef.DbValue;
            m_oin_ueg.DbValue = in_ueg.DbValue;
            m_oin_ueh.DbValue = in_ueh.DbValue;
            m_oin_uei.DbValue = in_uei.DbValue;
            m_oin_uej.DbValue = in_uej.DbValue;
            m_oin_te0.DbValue = in_te0.DbValue;
            m_oin_te1.DbValue = in_te1.DbValue;
            m_oin_te2.DbValue = in_te2.DbValue;
            m_oin_te3.DbValue = in_te3.DbValue;
            m_oin_te4.DbValue = in_te4.DbValue;
            m_oin_uek.DbValue = in_uek.DbValue;
            m_oin_uel.DbValue = in_uel.DbValue;
            m_oin_uem.DbValue = in_uem.DbValue;
            m_oin_uen.DbValue = in_uen.DbValue;
            m_oin_te5.DbValue = in_te5.DbValue;
            m_oin_te6.DbValue = in_te6.DbValue;
            m_oin_te7.DbValue = in_te7.DbValue;
            m_oin_te8.DbValue = in_te8.DbValue;
            m_oin_te9.DbValue = in_te9.DbValue;
            m_oin_c0.DbValue = in_c0.DbValue;
            m_oin_c1.DbValue = in_c1.DbValue;
            m_oin_m0.DbValue = in_m0.DbValue;
            m_oin_m1.DbValue = in_m1.DbValue;
            m_oin_obstr.DbValue = in_obstr.DbValue;
            m_oin_kontrol_typ.DbValue = in_kontrol_typ.DbValue;
            m_oin_typ_uct.DbValue = in_typ_uct.DbValue;
            m_oin_uroven_num.DbValue = in_uroven_num.DbValue;
            m_oin_rezim.DbValue = in_rezim.DbValue;

        }

        /// <summary>
        /// Runs the call in a fixed sequence: SpPrepare with the base's owner, package and
        /// procedure names, then the input and output definitions, then SpExecute and
        /// CheckSpResult. Inputs must be set beforehand, because this method only reads them.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
#region Sp Parameters Definition
            // Built from the properties, not the fields, so the getter defaults for inputs 1 and 2
            // take effect here. DbExecute repeats this 39-entry sequence exactly, so adding or
            // moving a parameter means changing both lists.
            SpDefineInParams(new IGDbType[] {
                a_log_por_cislo,
                a_com_mode,
                in_ico,
                in_rok,
                in_ixs_roz,
                in_drd,
                in_uea,
                in_ueb,
                in_uec,
                in_ued,
                in_uee,
                in_uef,
                in_ueg,
                in_ueh,
                in_uei,
                in_uej,
                in_te0,
                in_te1,
                in_te2,
                in_te3,
                in_te4,
                in_uek,
                in_uel,
                in_uem,
                in_uen,
                in_te5,
                in_te6,
                in_te7,
                in_te8,
                in_te9,
                in_c0,
                in_c1,
                in_m0,
                in_m1,
                in_obstr,
                in_kontrol_typ,
                in_typ_uct,
                in_uroven_num,
                in_rezim});
            // The 68 outputs: the five base error objects, 24 out_nazev objects, three help_
            // strings, where_000 to where_029, four more values, then where_030 and l_akt_xuete.
            // DbExecute repeats this sequence too.
            SpDefineOutParams(new IGDbType[] {
                out_err_code,
                out_sql_err,
                out_isam_err,
                out_txt_err,
                o_lok_err,
                out_nazev_uea,
                out_nazev_ueb,
                out_nazev_uec,
                out_nazev_ued,
                out_nazev_uee,
                out_nazev_uef,
                out_nazev_ueg,
                out_nazev_ueh,
                out_nazev_uei,
                out_nazev_uej,
                out_nazev_te0,
                out_nazev_te1,
                out_nazev_te2,
                out_nazev_te3,
                out_nazev_te4,
                out_nazev_uek,
                out_nazev_uel,
                out_nazev_uem,
                out_nazev_uen,
                out_nazev_te5,
                out_nazev_te6,
                out_nazev_te7,
                out_nazev_te8,
                out_nazev_te9,
                out_help_zkratka,
                out_help_select,
                out_help_from,
                out_help_where_000,
                out_help_where_001,
                out_help_where_002,
                out_help_where_003,
                out_help_where_004,
                out_help_where_005,
                out_help_where_006,
                out_help_where_007,
                out_help_where_008,
                out_help_where_009,
                out_help_where_010,
                out_help_where_011,
                out_help_where_012,
                out_help_where_013,
                out_help_where_014,
                out_help_where_015,
                out_help_where_016,
                out_help_where_017,
                out_help_where_018,
                out_help_where_019,
                out_help_where_020,
                out_help_where_021,
                out_help_where_022,
                out_help_where_023,
                out_help_where_024,
                out_help_where_025,
                out_help_where_026,
                out_help_where_027,
                out_help_where_028,
                out_help_where_029,
                out_help_order,
                out_akt_zd,
                out_out_bupsrr,
                out_priz_nekumul,
                out_help_where_030,
                l_akt_xuete});
#endregion


            SpExecute();
            // Reached only when SpExecute returns without throwing.
            CheckSpResult();
        }

        /// <summary>
        /// A one-call alternative to Execute: it passes the caller's error location code together
        /// with the same input and output lists to the base DbExecute overload, and does not call
        /// SpPrepare, SpExecute or CheckSpResult itself.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            // Reads the same properties in the same order as Execute, so the defaults for inputs 1
            // and 2 apply here as well.
            DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, 
                new IGDbType[] {
                    a_log_por_cislo,
                    a_com_mode,
                    in_ico,
                    in_rok,
                    in_ixs_roz,
                    in_drd,
                    in_uea,
                    in_ueb,
                    in_uec,
                    in_ued,
                    in_uee,
                    in_uef,
                    in_ueg,
                    in_ueh,
                    in_uei,
                    in_uej,
                    in_te0,
                    in_te1,
                    in_te2,
                    in_te3,
                    in_te4,
                    in_uek,
                    in_uel,
                    in_uem,
                    in_uen,
                    in_te5,
                    in_te6,
                    in_te7,
                    in_te8,
                    in_te9,
                    in_c0,
                    in_c1,
                    in_m0,
                    in_m1,
                    in_obstr,
                    in_kontrol_typ,
                    in_typ_uct,
                    in_uroven_num,
                    in_rezim}, 
                new IGDbType[] {
                    out_err_code,
                    out_sql_err,
                    out_isam_err,
                    out_txt_err,
                    o_lok_err,
                    out_nazev_uea,
                    out_nazev_ueb,
                    out_nazev_uec,
                    out_nazev_ued,
                    out_nazev_uee,
                    out_nazev_uef,
                    out_nazev_ueg,
                    out_nazev_ueh,
                    out_nazev_uei,
                    out_nazev_uej,
                    out_nazev_te0,
                    out_nazev_te1,
                    out_nazev_te2,
                    out_nazev_te3,
                    out_nazev_te4,
                    out_nazev_uek,
                    out_nazev_uel,
                    out_nazev_uem,
                    out_nazev_uen,
                    out_nazev_te5,
                    out_nazev_te6,
                    out_nazev_te7,
                    out_nazev_te8,
                    out_nazev_te9,
                    out_help_zkratka,
                    out_help_select,
                    out_help_from,
                    out_help_where_000,
                    out_help_where_001,
                    out_help_where_002,
                    out_help_where_003,
                    out_help_where_004,
                    out_help_where_005,
                    out_help_where_006,
                    out_help_where_007,
                    out_help_where_008,
                    out_help_where_009,
                    out_help_where_010,
                    out_help_where_011,
                    out_help_where_012,
                    out_help_where_013,
                    out_help_where_014,
                    out_help_where_015,
                    out_help_where_016,
                    out_help_where_017,
                    out_help_where_018,
                    out_help_where_019,
                    out_help_where_020,
                    out_help_where_021,
                    out_help_where_022,
                    out_help_where_023,
                    out_help_where_024,
                    out_help_where_025,
                    out_help_where_026,
                    out_help_where_027,
                    out_help_where_028,
                    out_help_where_029,
                    out_help_order,
                    out_akt_zd,
                    out_out_bupsrr,
                    out_priz_nekumul,
                    out_help_where_030,
                    l_akt_xuete});
        }

        /// <summary>
        /// All three arguments are ignored and only Execute runs, so AutoLog, AutoEndTrans and
        /// LogPorCislo have no effect; to pass a log number, set a_log_por_cislo before calling.
        /// Call sites get an obsolete warning from the compiler.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(
            bool AutoLog,
            bool AutoEndTrans,
            int LogPorCislo)
        {
            // Same behaviour, and the same exceptions from SpExecute or CheckSpResult, as calling
            // Execute directly.
            Execute();
        }

        #endregion Class Methods

    }
}
