/*
 * Control types a form can place. Each number identifies a control kind, so existing values must
 * stay as they are and new kinds take the next free number after 44.
 */
namespace MelneDor.Domain.Enums
{
    public enum StaticControlType
    {
        Label = 1,
        TextBox = 2,
        ComboBox = 3,
        ExSearchCombo = 4,
        ExDateTimePicker = 5,
        /// <summary>
        /// No member has the value 6; CheckBox follows ExDateTimePicker at 7.
        /// </summary>
        CheckBox = 7,
        RadioButton = 8,
        Address = 9,
        ProfilePicture = 10,
        Attachment = 11,
        GroupRadioButton = 12,
        DataGridView = 13,
        CustomerSearch = 14,
        ExTag = 15,
        ExSignature = 16,
        CurrentUser = 17,
        SignersRole = 18,
        UserByStation = 19,
        ReportViewer = 20,
        CustomCalculation = 21,
        ButtonAction = 22,
        SequenceControl = 23,
        ExchangeRate = 24,
        CustomPair = 25,
        TextBoxExtend = 26,
        ConsumerDebt = 27,
        SimpleSequence = 28,
        Priority = 29,
        DateCount = 30,
        XClear = 31,
        ExtraValue = 32,
        AutoValue = 33,
        LanguageTypeOperation = 34,
        PartnerList = 35,
        SMC_Header = 36,
        SMC_DynamicHeader = 37,
        SMC_MultiLine = 38,
        SMC_Button = 39,
        SMC_DisplayText = 40,
        List = 41,
        CheckedListBox = 42,
        Map = 43,
        TaskAssignee = 44
    }
}
