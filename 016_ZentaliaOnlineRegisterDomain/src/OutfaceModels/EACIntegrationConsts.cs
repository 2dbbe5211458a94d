/*
 * Maps display text from an EAC request to the lookup entries for titles, genders and
 * identification types, and each key equals its entry's DisplayText. The dictionaries use the
 * default ordinal comparer, so text must match exactly. The indexer throws KeyNotFoundException
 * for unknown text, while TryGetValue does not.
 */
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public static class EACIntegrationConsts
    {

        public static Dictionary<string, ValueObjectDTO> Titles = new Dictionary<string, ValueObjectDTO>
        { 
            {  "លោក",    new ValueObjectDTO{ Id = "132",  Value = "2",  DisplayText = "លោក" } },
            {  "លោកស្រី",new ValueObjectDTO{ Id = "133" , Value = "3",  DisplayText = "លោកស្រី" } },
            {  "អ្នកស្រី",new ValueObjectDTO{ Id = "134",  Value = "4",  DisplayText = "អ្នកស្រី" } },
            {  "កញ្ញា",   new ValueObjectDTO{ Id = "135",  Value = "5",  DisplayText = "កញ្ញា" } }
        };

        /// <summary>
        /// The same text key appears here and in IdentificationTypes with different Ids, so the
        /// dictionary used decides which entry is returned.
        /// </summary>
        public static Dictionary<string, ValueObjectDTO> Genders = new Dictionary<string, ValueObjectDTO>
        {
            {  "ប្រុស"  ,new ValueObjectDTO{ Id = "102" ,   Value = "2",  DisplayText = "ប្រុស" } },
            {  "ស្រី"   ,new ValueObjectDTO{ Id = "103" ,   Value = "3",  DisplayText = "ស្រី" } },
            {  "ផ្សេងៗ",new ValueObjectDTO{ Id = "104",    Value = "4",  DisplayText = "ផ្សេងៗ" } }
        };
        /// <summary>
        /// Id and Value are separate codes, and both are copied into the dropdown item's
        /// ValueObject; Id does not follow the order of Value.
        /// </summary>
        public static Dictionary<string, ValueObjectDTO> IdentificationTypes = new Dictionary<string, ValueObjectDTO>
        {
            {  "អត្តសញ្ញាណប័ណ្ណ"        ,new ValueObjectDTO{ Id = "114",  Value = "1",   DisplayText = "អត្តសញ្ញាណប័ណ្ណ" } },
            {  "លិខិតឆ្លងដែន"            ,new ValueObjectDTO{ Id = "115",  Value = "2",   DisplayText = "លិខិតឆ្លងដែន" } },
            {  "ប័ណ្ណការងារ"             ,new ValueObjectDTO{ Id = "116",  Value = "3",   DisplayText = "ប័ណ្ណការងារ" } },
            {  "ផ្សេងៗ"                  ,new ValueObjectDTO{ Id = "117",  Value = "4",   DisplayText = "ផ្សេងៗ" } },
            {  "លេខអត្តសញ្ញាណកម្មសារពើពន្ធ" ,new ValueObjectDTO{ Id = "1004", Value = "5",   DisplayText = "លេខអត្តសញ្ញាណកម្មសារពើពន្ធ" } },
            {  "សៀវភៅស្នាក់នៅ"           ,new ValueObjectDTO{ Id = "166",  Value = "6",   DisplayText = "សៀវភៅស្នាក់នៅ" } }            
        };
    }
}
