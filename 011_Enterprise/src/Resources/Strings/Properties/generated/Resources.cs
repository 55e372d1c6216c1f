#pragma warning disable 1591

namespace Resources.Strings.Properties.generated {
    internal partial class Resources {

    /// <summary>
    /// Each property in this file has the same shape: a getter with no setter that makes one
    /// ResourceManager.GetString call. Because nothing is stored, reading the same property before
    /// and after resourceCulture changes can return text in two different cultures. Callers in the
    /// same assembly use the class name directly, without an instance, since the property is
    /// static.
    /// </summary>
    internal static string Backup_ConfirmSavingObjectFromBackupToDiskWithPotentialVirusThreat {
        get {
            // Only the string literal decides which entry is fetched, and the property name plays
            // no part at run time. Renaming the property leaves the lookup unchanged, but editing
            // the literal on its own points the getter at another entry. The literal has to match
            // the entry name character for character, because the key is passed through as
            // written.
            return ResourceManager.GetString("Backup_ConfirmSavingObjectFromBackupToDiskWithPotentialVirusThreat", resourceCulture);
        }
    }

    /// <summary>
    /// The Backup-prefixed properties run down to Backup_WarehouseFilter. They share the prefix
    /// only in their names and their keys, and no code here links one Backup entry to another.
    /// </summary>
    internal static string Backup_Corrupted {
        get {
            return ResourceManager.GetString("Backup_Corrupted", resourceCulture);
        }
    }

    /// <summary>
    /// Declaration order in this class has no effect on behaviour: each member is resolved by name
    /// when callers compile and by key when it runs. For example, Backup_Cc sitting after
    /// Backup_Component, rather than in strict alphabetical order, changes nothing.
    /// </summary>
    internal static string Backup_Component {
        get {
            return ResourceManager.GetString("Backup_Component", resourceCulture);
        }
    }

    /// <summary>
    /// The key here is the short literal Backup_Cc. Any change to the stored entry's name must be
    /// mirrored in this literal, or the lookup will target a key that no longer exists.
    /// </summary>
    internal static string Backup_Cc {
        get {
            return ResourceManager.GetString("Backup_Cc", resourceCulture);
        }
    }

    internal static string Backup_ClusterName {
        get {
            return ResourceManager.GetString("Backup_ClusterName", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_ConfirmDeletingAllObjectsMessage and the two ConfirmDeletingObject properties below
    /// it are independent lookups. A caller that shows a caption together with a message reads two
    /// properties, and therefore makes two separate GetString calls.
    /// </summary>
    internal static string Backup_ConfirmDeletingAllObjectsMessage {
        get {
            return ResourceManager.GetString("Backup_ConfirmDeletingAllObjectsMessage", resourceCulture);
        }
    }

    internal static string Backup_ConfirmDeletingObjectCaption {
        get {
            return ResourceManager.GetString("Backup_ConfirmDeletingObjectCaption", resourceCulture);
        }
    }

    internal static string Backup_ConfirmDeletingObjectMessage {
        get {
            return ResourceManager.GetString("Backup_ConfirmDeletingObjectMessage", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_DateAdded is followed by Backup_EngineDatabaseCreationTime and only then by
    /// Backup_DeleteObject. As elsewhere in the class, this order is irrelevant to lookup.
    /// </summary>
    internal static string Backup_DateAdded {
        get {
            return ResourceManager.GetString("Backup_DateAdded", resourceCulture);
        }
    }

    internal static string Backup_EngineDatabaseCreationTime {
        get {
            return ResourceManager.GetString("Backup_EngineDatabaseCreationTime", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_DeleteObject and Backup_DeleteObjectDescription use two distinct keys, so their texts
    /// can be localised and changed independently of each other.
    /// </summary>
    internal static string Backup_DeleteObject {
        get {
            return ResourceManager.GetString("Backup_DeleteObject", resourceCulture);
        }
    }

    internal static string Backup_DeleteObjectDescription {
        get {
            return ResourceManager.GetString("Backup_DeleteObjectDescription", resourceCulture);
        }
    }

    /// <summary>
    /// The three DeliverToRecipientsAttachmentName properties differ only in their key suffix:
    /// MessageAttachment, MessageBody and WholeEmail. This class offers no selector between them,
    /// so the calling code chooses which one to read.
    /// </summary>
    internal static string Backup_DeliverToRecipientsAttachmentNameWithMessageAttachmentFormat {
        get {
            return ResourceManager.GetString("Backup_DeliverToRecipientsAttachmentNameWithMessageAttachmentFormat", resourceCulture);
        }
    }

    internal static string Backup_DeliverToRecipientsAttachmentNameWithMessageBodyFormat {
        get {
            return ResourceManager.GetString("Backup_DeliverToRecipientsAttachmentNameWithMessageBodyFormat", resourceCulture);
        }
    }

    internal static string Backup_DeliverToRecipientsAttachmentNameWithWholeEmailFormat {
        get {
            return ResourceManager.GetString("Backup_DeliverToRecipientsAttachmentNameWithWholeEmailFormat", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_DeliverToRecipientsBody fetches its text in the same way as the other members, by a
    /// key equal to its own name, using the current resourceCulture.
    /// </summary>
    internal static string Backup_DeliverToRecipientsBody {
        get {
            return ResourceManager.GetString("Backup_DeliverToRecipientsBody", resourceCulture);
        }
    }

    internal static string Backup_Disinfected {
        get {
            return ResourceManager.GetString("Backup_Disinfected", resourceCulture);
        }
    }

    /// <summary>
    /// The properties in the Backup_Failed… run each resolve their own key. Several of them end in
    /// _Header, _Suggestion or _Message, but nothing in this class combines them, so any joining of
    /// header and detail happens in the caller.
    /// </summary>
    internal static string Backup_FailedToReleaseAsIsFromDrafts_Message {
        get {
            return ResourceManager.GetString("Backup_FailedToReleaseAsIsFromDrafts_Message", resourceCulture);
        }
    }

    internal static string Backup_FailedToSendClaimNotSpamForAnalysis {
        get {
            return ResourceManager.GetString("Backup_FailedToSendClaimNotSpamForAnalysis", resourceCulture);
        }
    }

    internal static string Backup_FailedToSendForAnalysis {
        get {
            return ResourceManager.GetString("Backup_FailedToSendForAnalysis", resourceCulture);
        }
    }

    internal static string Backup_FailedToSendToCustomAddresses_Header {
        get {
            return ResourceManager.GetString("Backup_FailedToSendToCustomAddresses_Header", resourceCulture);
        }
    }

    internal static string Backup_FailedToSendToRecipients_Header {
        get {
            return ResourceManager.GetString("Backup_FailedToSendToRecipients_Header", resourceCulture);
        }
    }

    /// <summary>
    /// This key carries the longest suffix in its run, ReplyDirectoryIsNotConfigured, and is looked
    /// up exactly as written. Shortening or retyping the literal would break the match with the
    /// stored entry.
    /// </summary>
    internal static string Backup_FailedToSendToRecipients_ReplyDirectoryIsNotConfigured {
        get {
            return ResourceManager.GetString("Backup_FailedToSendToRecipients_ReplyDirectoryIsNotConfigured", resourceCulture);
        }
    }

    internal static string Backup_FailedToSendToRecipients_Suggestion {
        get {
            return ResourceManager.GetString("Backup_FailedToSendToRecipients_Suggestion", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_Filter_Size uses a Filter_ prefix, whereas the five properties after it use
    /// FilterOperation_. The two prefixes are simply parts of distinct keys, and this class does
    /// not group them.
    /// </summary>
    internal static string Backup_Filter_Size {
        get {
            return ResourceManager.GetString("Backup_Filter_Size", resourceCulture);
        }
    }

    /// <summary>
    /// The five FilterOperation properties (Equals, Greater, GreaterOrEquals, Less, LessOrEquals)
    /// are separate entries. Nothing here ties them to an actual comparison; each returns only the
    /// text stored under its own key.
    /// </summary>
    internal static string Backup_FilterOperation_Equals {
        get {
            return ResourceManager.GetString("Backup_FilterOperation_Equals", resourceCulture);
        }
    }

    internal static string Backup_FilterOperation_Greater {
        get {
            return ResourceManager.GetString("Backup_FilterOperation_Greater", resourceCulture);
        }
    }

    internal static string Backup_FilterOperation_GreaterOrEquals {
        get {
            return ResourceManager.GetString("Backup_FilterOperation_GreaterOrEquals", resourceCulture);
        }
    }

    internal static string Backup_FilterOperation_Less {
        get {
            return ResourceManager.GetString("Backup_FilterOperation_Less", resourceCulture);
        }
    }

    internal static string Backup_FilterOperation_LessOrEquals {
        get {
            return ResourceManager.GetString("Backup_FilterOperation_LessOrEquals", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_Folder, Backup_From and the following single-word Backup keys read like field
    /// captions, and each one is fetched anew on every access instead of being held by this class.
    /// </summary>
    internal static string Backup_Folder {
        get {
            return ResourceManager.GetString("Backup_Folder", resourceCulture);
        }
    }

    internal static string Backup_From {
        get {
            return ResourceManager.GetString("Backup_From", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_IncorrectNumberValue is read like every other member here. This class does no parsing
    /// and no validation; it only supplies the text stored under this key.
    /// </summary>
    internal static string Backup_IncorrectNumberValue {
        get {
            return ResourceManager.GetString("Backup_IncorrectNumberValue", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_Infected, and later Backup_Disinfected, Backup_Protected, Backup_Suspicious and
    /// Backup_ScanError, are separate keys. Any mapping from a status value to one of these texts
    /// happens outside this class.
    /// </summary>
    internal static string Backup_Infected {
        get {
            return ResourceManager.GetString("Backup_Infected", resourceCulture);
        }
    }

    internal static string Backup_Keywords {
        get {
            return ResourceManager.GetString("Backup_Keywords", resourceCulture);
        }
    }

    internal static string Backup_Message {
        get {
            return ResourceManager.GetString("Backup_Message", resourceCulture);
        }
    }

    internal static string Backup_MessageBody {
        get {
            return ResourceManager.GetString("Backup_MessageBody", resourceCulture);
        }
    }

    internal static string Backup_MessageId {
        get {
            return ResourceManager.GetString("Backup_MessageId", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_NA is the shortest Backup key. Like the others, its literal is passed to GetString
    /// without any trimming or change of case.
    /// </summary>
    internal static string Backup_NA {
        get {
            return ResourceManager.GetString("Backup_NA", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_ObjectInserted begins a run of Object-named keys: ObjectName,
    /// ObjectsDeletingDialogCaption, ObjectsInFilter, ObjectsNumber and ObjectType. Each has its
    /// own getter and its own lookup.
    /// </summary>
    internal static string Backup_ObjectInserted {
        get {
            return ResourceManager.GetString("Backup_ObjectInserted", resourceCulture);
        }
    }

    internal static string Backup_ObjectName {
        get {
            return ResourceManager.GetString("Backup_ObjectName", resourceCulture);
        }
    }

    internal static string Backup_ObjectsDeletingDialogCaption {
        get {
            return ResourceManager.GetString("Backup_ObjectsDeletingDialogCaption", resourceCulture);
        }
    }

    internal static string Backup_ObjectsInFilter {
        get {
            return ResourceManager.GetString("Backup_ObjectsInFilter", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_ObjectsNumber and Backup_ObjectsInFilter are read separately, so a caller that shows
    /// both makes two GetString calls.
    /// </summary>
    internal static string Backup_ObjectsNumber {
        get {
            return ResourceManager.GetString("Backup_ObjectsNumber", resourceCulture);
        }
    }

    internal static string Backup_ObjectType {
        get {
            return ResourceManager.GetString("Backup_ObjectType", resourceCulture);
        }
    }

    internal static string Backup_Path {
        get {
            return ResourceManager.GetString("Backup_Path", resourceCulture);
        }
    }

    /// <summary>
    /// The four Backup_Profiled_ properties form a small group of titles and a selection label.
    /// They share only the prefix of their keys.
    /// </summary>
    internal static string Backup_Profiled_SelectedServerTitle {
        get {
            return ResourceManager.GetString("Backup_Profiled_SelectedServerTitle", resourceCulture);
        }
    }

    internal static string Backup_Profiled_SourceSelect {
        get {
            return ResourceManager.GetString("Backup_Profiled_SourceSelect", resourceCulture);
        }
    }

    internal static string Backup_Profiled_StorageDataBaseTitle {
        get {
            return ResourceManager.GetString("Backup_Profiled_StorageDataBaseTitle", resourceCulture);
        }
    }

    internal static string Backup_Profiled_UsedByTitle {
        get {
            return ResourceManager.GetString("Backup_Profiled_UsedByTitle", resourceCulture);
        }
    }

    internal static string Backup_Protected {
        get {
            return ResourceManager.GetString("Backup_Protected", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_QuarantineID and Backup_StoreObjectID further down are different keys. Any link
    /// between the identifiers they label lies outside this class.
    /// </summary>
    internal static string Backup_QuarantineID {
        get {
            return ResourceManager.GetString("Backup_QuarantineID", resourceCulture);
        }
    }

    internal static string Backup_ScanError {
        get {
            return ResourceManager.GetString("Backup_ScanError", resourceCulture);
        }
    }

    /// <summary>
    /// The …CompletedSuccessfully properties in this section each name one operation in their key,
    /// so every success text can be localised separately.
    /// </summary>
    internal static string Backup_SendClaimNotSpamMessageCompletedSuccessfully {
        get {
            return ResourceManager.GetString("Backup_SendClaimNotSpamMessageCompletedSuccessfully", resourceCulture);
        }
    }

    /// <summary>
    /// The three SenderType properties (External, Internal and the Caption) are independent
    /// lookups. The caption is not built from the two option texts.
    /// </summary>
    internal static string Backup_SenderType_External {
        get {
            return ResourceManager.GetString("Backup_SenderType_External", resourceCulture);
        }
    }

    internal static string Backup_SenderType_Internal {
        get {
            return ResourceManager.GetString("Backup_SenderType_Internal", resourceCulture);
        }
    }

    internal static string Backup_SenderTypeCaption {
        get {
            return ResourceManager.GetString("Backup_SenderTypeCaption", resourceCulture);
        }
    }

    /// <summary>
    /// The Backup_SendNotSpam_ group runs through Backup_SendNotSpam_UserShouldAgreeWithSending. It
    /// covers an agreement text, its additional info, checkbox, dialog caption and whole-send
    /// description, plus a from-address label and two validation texts, and each of them resolves
    /// its own key.
    /// </summary>
    internal static string Backup_SendNotSpam_Agreement {
        get {
            return ResourceManager.GetString("Backup_SendNotSpam_Agreement", resourceCulture);
        }
    }

    internal static string Backup_SendNotSpam_Agreement_AdditionalInfo {
        get {
            return ResourceManager.GetString("Backup_SendNotSpam_Agreement_AdditionalInfo", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_SendNotSpam_Agreement_CheckboxText is one of two CheckboxText keys in this file. The
    /// other belongs to SendToCustomAddresses, and because their prefixes differ they never
    /// collide.
    /// </summary>
    internal static string Backup_SendNotSpam_Agreement_CheckboxText {
        get {
            return ResourceManager.GetString("Backup_SendNotSpam_Agreement_CheckboxText", resourceCulture);
        }
    }

    internal static string Backup_SendNotSpam_Agreement_DialogCaption {
        get {
            return ResourceManager.GetString("Backup_SendNotSpam_Agreement_DialogCaption", resourceCulture);
        }
    }

    internal static string Backup_SendNotSpam_Agreement_WholeSendDescription {
        get {
            return ResourceManager.GetString("Backup_SendNotSpam_Agreement_WholeSendDescription", resourceCulture);
        }
    }

    internal static string Backup_SendNotSpam_FromAddress {
        get {
            return ResourceManager.GetString("Backup_SendNotSpam_FromAddress", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_SendNotSpam_SenderAddress_ShouldBeSpecified and the UserShouldAgreeWithSending
    /// property after it only supply text. Deciding when either applies is done by the calling
    /// code.
    /// </summary>
    internal static string Backup_SendNotSpam_SenderAddress_ShouldBeSpecified {
        get {
            return ResourceManager.GetString("Backup_SendNotSpam_SenderAddress_ShouldBeSpecified", resourceCulture);
        }
    }

    internal static string Backup_SendNotSpam_UserShouldAgreeWithSending {
        get {
            return ResourceManager.GetString("Backup_SendNotSpam_UserShouldAgreeWithSending", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_SendObjectForAnalysis and its Description counterpart follow the same pattern as the
    /// DeleteObject pair: one key for the title and one for the longer text.
    /// </summary>
    internal static string Backup_SendObjectForAnalysis {
        get {
            return ResourceManager.GetString("Backup_SendObjectForAnalysis", resourceCulture);
        }
    }

    internal static string Backup_SendObjectForAnalysisDescription {
        get {
            return ResourceManager.GetString("Backup_SendObjectForAnalysisDescription", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_SendObjectMenuTitle is fetched on each read. A menu built from it shows the culture
    /// that was active at the time the menu was built, not at some later time.
    /// </summary>
    internal static string Backup_SendObjectMenuTitle {
        get {
            return ResourceManager.GetString("Backup_SendObjectMenuTitle", resourceCulture);
        }
    }

    internal static string Backup_SendObjectsForAnalysisCompletedSuccessfully {
        get {
            return ResourceManager.GetString("Backup_SendObjectsForAnalysisCompletedSuccessfully", resourceCulture);
        }
    }

    internal static string Backup_SendObjectsToRecipientsCompletedSuccessfully {
        get {
            return ResourceManager.GetString("Backup_SendObjectsToRecipientsCompletedSuccessfully", resourceCulture);
        }
    }

    internal static string Backup_SendObjectToRecipients {
        get {
            return ResourceManager.GetString("Backup_SendObjectToRecipients", resourceCulture);
        }
    }

    internal static string Backup_SendObjectToRecipientsDescription {
        get {
            return ResourceManager.GetString("Backup_SendObjectToRecipientsDescription", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_SendToCustomAddresses opens the largest keyed group in the file, which runs through
    /// Backup_SendToCustomAddressesDescription. Note that the final member of the group has no
    /// underscore before Description, and that difference is part of its key.
    /// </summary>
    internal static string Backup_SendToCustomAddresses {
        get {
            return ResourceManager.GetString("Backup_SendToCustomAddresses", resourceCulture);
        }
    }

    internal static string Backup_SendToCustomAddresses_CheckboxText {
        get {
            return ResourceManager.GetString("Backup_SendToCustomAddresses_CheckboxText", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_SendToCustomAddresses_DefaultSubject and the _Subject property further down are
    /// separate entries. This class makes no connection between a default value and a label.
    /// </summary>
    internal static string Backup_SendToCustomAddresses_DefaultSubject {
        get {
            return ResourceManager.GetString("Backup_SendToCustomAddresses_DefaultSubject", resourceCulture);
        }
    }

    /// <summary>
    /// The two TooLong properties (for the description and for the subject) only return stored
    /// text. No length limit is defined or checked in this class.
    /// </summary>
    internal static string Backup_SendToCustomAddresses_DescriptionTooLong {
        get {
            return ResourceManager.GetString("Backup_SendToCustomAddresses_DescriptionTooLong", resourceCulture);
        }
    }

    internal static string Backup_SendToCustomAddresses_DialogCaption {
        get {
            return ResourceManager.GetString("Backup_SendToCustomAddresses_DialogCaption", resourceCulture);
        }
    }

    internal static string Backup_SendToCustomAddresses_ItemDescription {
        get {
            return ResourceManager.GetString("Backup_SendToCustomAddresses_ItemDescription", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_SendToCustomAddresses_NotificationsUserNotFound is read the same way as its
    /// neighbours. Its key must exist in the resource entries for the current culture to give a
    /// text.
    /// </summary>
    internal static string Backup_SendToCustomAddresses_NotificationsUserNotFound {
        get {
            return ResourceManager.GetString("Backup_SendToCustomAddresses_NotificationsUserNotFound", resourceCulture);
        }
    }

    internal static string Backup_SendToCustomAddresses_OperationInProgressDialogCaption {
        get {
            return ResourceManager.GetString("Backup_SendToCustomAddresses_OperationInProgressDialogCaption", resourceCulture);
        }
    }

    internal static string Backup_SendToCustomAddresses_RecipientsAddresses {
        get {
            return ResourceManager.GetString("Backup_SendToCustomAddresses_RecipientsAddresses", resourceCulture);
        }
    }

    /// <summary>
    /// The RecipientsAreBlank and RecipientsAreInvalid properties are two distinct keys. Which one
    /// applies to a given input is decided by the code that reads them.
    /// </summary>
    internal static string Backup_SendToCustomAddresses_RecipientsAreBlank {
        get {
            return ResourceManager.GetString("Backup_SendToCustomAddresses_RecipientsAreBlank", resourceCulture);
        }
    }

    internal static string Backup_SendToCustomAddresses_RecipientsAreInvalid {
        get {
            return ResourceManager.GetString("Backup_SendToCustomAddresses_RecipientsAreInvalid", resourceCulture);
        }
    }

    internal static string Backup_SendToCustomAddresses_Subject {
        get {
            return ResourceManager.GetString("Backup_SendToCustomAddresses_Subject", resourceCulture);
        }
    }

    internal static string Backup_SendToCustomAddresses_SubjectTooLong {
        get {
            return ResourceManager.GetString("Backup_SendToCustomAddresses_SubjectTooLong", resourceCulture);
        }
    }

    internal static string Backup_SendToCustomAddressesDescription {
        get {
            return ResourceManager.GetString("Backup_SendToCustomAddressesDescription", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_SendToRecipientsConfirmation is independent of Backup_SendObjectToRecipients and its
    /// Description above, even though the names are close.
    /// </summary>
    internal static string Backup_SendToRecipientsConfirmation {
        get {
            return ResourceManager.GetString("Backup_SendToRecipientsConfirmation", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_SentToCustomAddresses_ begins with Sent rather than Send. It is therefore a different
    /// prefix from the group above, and the key must be spelled exactly this way.
    /// </summary>
    internal static string Backup_SentToCustomAddresses_MessageWasSentSuccessfully {
        get {
            return ResourceManager.GetString("Backup_SentToCustomAddresses_MessageWasSentSuccessfully", resourceCulture);
        }
    }

    internal static string Backup_ServerHostName {
        get {
            return ResourceManager.GetString("Backup_ServerHostName", resourceCulture);
        }
    }

    internal static string Backup_Size {
        get {
            return ResourceManager.GetString("Backup_Size", resourceCulture);
        }
    }

    /// <summary>
    /// The four Backup_Source_ detector properties (Antiphishing, Antispam, Antivirus,
    /// AttachmentFilter) are separate lookups. Mapping a source value to one of them is left to
    /// callers.
    /// </summary>
    internal static string Backup_Source_Antiphishing {
        get {
            return ResourceManager.GetString("Backup_Source_Antiphishing", resourceCulture);
        }
    }

    internal static string Backup_Source_Antispam {
        get {
            return ResourceManager.GetString("Backup_Source_Antispam", resourceCulture);
        }
    }

    internal static string Backup_Source_Antivirus {
        get {
            return ResourceManager.GetString("Backup_Source_Antivirus", resourceCulture);
        }
    }

    internal static string Backup_Source_AttachmentFilter {
        get {
            return ResourceManager.GetString("Backup_Source_AttachmentFilter", resourceCulture);
        }
    }

    /// <summary>
    /// The Backup_Source_ members from ChooseMasterServer to Title cover server and database
    /// selection texts. Each one, including the two IsEmpty texts, resolves only its own key.
    /// </summary>
    internal static string Backup_Source_ChooseMasterServer {
        get {
            return ResourceManager.GetString("Backup_Source_ChooseMasterServer", resourceCulture);
        }
    }

    internal static string Backup_Source_DataBase_Name {
        get {
            return ResourceManager.GetString("Backup_Source_DataBase_Name", resourceCulture);
        }
    }

    internal static string Backup_Source_DataBase_ServerInstance {
        get {
            return ResourceManager.GetString("Backup_Source_DataBase_ServerInstance", resourceCulture);
        }
    }

    internal static string Backup_Source_DataBaseServer_IsEmpty {
        get {
            return ResourceManager.GetString("Backup_Source_DataBaseServer_IsEmpty", resourceCulture);
        }
    }

    internal static string Backup_Source_MasterServer_IsEmpty {
        get {
            return ResourceManager.GetString("Backup_Source_MasterServer_IsEmpty", resourceCulture);
        }
    }

    internal static string Backup_Source_Title {
        get {
            return ResourceManager.GetString("Backup_Source_Title", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_Spam, Backup_SpamVerdict, Backup_Verdict and Backup_VirusVerdict are four unrelated
    /// keys as far as this class is concerned. None of them is derived from another.
    /// </summary>
    internal static string Backup_Spam {
        get {
            return ResourceManager.GetString("Backup_Spam", resourceCulture);
        }
    }

    internal static string Backup_SpamVerdict {
        get {
            return ResourceManager.GetString("Backup_SpamVerdict", resourceCulture);
        }
    }

    internal static string Backup_Status {
        get {
            return ResourceManager.GetString("Backup_Status", resourceCulture);
        }
    }

    internal static string Backup_StoreObjectID {
        get {
            return ResourceManager.GetString("Backup_StoreObjectID", resourceCulture);
        }
    }

    internal static string Backup_Subject {
        get {
            return ResourceManager.GetString("Backup_Subject", resourceCulture);
        }
    }

    internal static string Backup_Suspicious {
        get {
            return ResourceManager.GetString("Backup_Suspicious", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_TheWholeStorageSize, Backup_TotalObjectsInStorage, Backup_TotalSize and
    /// Backup_TotalSizeOfObjectsInFilter are distinct entries. No figures are computed here, only
    /// label text is returned.
    /// </summary>
    internal static string Backup_TheWholeStorageSize {
        get {
            return ResourceManager.GetString("Backup_TheWholeStorageSize", resourceCulture);
        }
    }

    internal static string Backup_Threat {
        get {
            return ResourceManager.GetString("Backup_Threat", resourceCulture);
        }
    }

    internal static string Backup_TimedOut {
        get {
            return ResourceManager.GetString("Backup_TimedOut", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_TimeReceived and Backup_TimeSent are sibling keys. Like Backup_DateAdded, they return
    /// captions only and do no date formatting.
    /// </summary>
    internal static string Backup_TimeReceived {
        get {
            return ResourceManager.GetString("Backup_TimeReceived", resourceCulture);
        }
    }

    internal static string Backup_TimeSent {
        get {
            return ResourceManager.GetString("Backup_TimeSent", resourceCulture);
        }
    }

    internal static string Backup_To {
        get {
            return ResourceManager.GetString("Backup_To", resourceCulture);
        }
    }

    internal static string Backup_Total {
        get {
            return ResourceManager.GetString("Backup_Total", resourceCulture);
        }
    }

    internal static string Backup_TotalObjectsInStorage {
        get {
            return ResourceManager.GetString("Backup_TotalObjectsInStorage", resourceCulture);
        }
    }

    internal static string Backup_TotalSize {
        get {
            return ResourceManager.GetString("Backup_TotalSize", resourceCulture);
        }
    }

    internal static string Backup_TotalSizeOfObjectsInFilter {
        get {
            return ResourceManager.GetString("Backup_TotalSizeOfObjectsInFilter", resourceCulture);
        }
    }

    internal static string Backup_Type {
        get {
            return ResourceManager.GetString("Backup_Type", resourceCulture);
        }
    }

    internal static string Backup_Verdict {
        get {
            return ResourceManager.GetString("Backup_Verdict", resourceCulture);
        }
    }

    internal static string Backup_VirusVerdict {
        get {
            return ResourceManager.GetString("Backup_VirusVerdict", resourceCulture);
        }
    }

    /// <summary>
    /// Backup_WarehouseFilter is the last Backup-prefixed property. The members that follow switch
    /// to other prefixes but keep the same single-lookup getter.
    /// </summary>
    internal static string Backup_WarehouseFilter {
        get {
            return ResourceManager.GetString("Backup_WarehouseFilter", resourceCulture);
        }
    }

    /// <summary>
    /// The four BlackWhiteLists_ properties (Exporting, ImportError, Importing, ImportResult) are
    /// status and result texts. No import or export logic lives in this class.
    /// </summary>
    internal static string BlackWhiteLists_Exporting {
        get {
            return ResourceManager.GetString("BlackWhiteLists_Exporting", resourceCulture);
        }
    }

    internal static string BlackWhiteLists_ImportError {
        get {
            return ResourceManager.GetString("BlackWhiteLists_ImportError", resourceCulture);
        }
    }

    internal static string BlackWhiteLists_Importing {
        get {
            return ResourceManager.GetString("BlackWhiteLists_Importing", resourceCulture);
        }
    }

    internal static string BlackWhiteLists_ImportResult {
        get {
            return ResourceManager.GetString("BlackWhiteLists_ImportResult", resourceCulture);
        }
    }

    /// <summary>
    /// The Bootstrapper_ group runs through Bootstrapper_UpgradeLanguageMismatch. Its keys keep
    /// their spelling exactly as written, including Already_Runned, because the literal must match
    /// the stored entry name.
    /// </summary>
    internal static string Bootstrapper_Application_Already_Runned_Message {
        get {
            return ResourceManager.GetString("Bootstrapper_Application_Already_Runned_Message", resourceCulture);
        }
    }

    internal static string Bootstrapper_CommandLine_Help_Suggestion {
        get {
            return ResourceManager.GetString("Bootstrapper_CommandLine_Help_Suggestion", resourceCulture);
        }
    }

    /// <summary>
    /// Bootstrapper_CommandLine_HelpMessage and the Help_Suggestion above it are separate keys. A
    /// caller that prints both makes two lookups.
    /// </summary>
    internal static string Bootstrapper_CommandLine_HelpMessage {
        get {
            return ResourceManager.GetString("Bootstrapper_CommandLine_HelpMessage", resourceCulture);
        }
    }

    /// <summary>
    /// The three Directory…_Error properties and Bootstrapper_FileCreation_Error are independent
    /// entries. This class does not choose among them based on any error.
    /// </summary>
    internal static string Bootstrapper_DirectoryCreation_Error {
        get {
            return ResourceManager.GetString("Bootstrapper_DirectoryCreation_Error", resourceCulture);
        }
    }

    internal static string Bootstrapper_DirectoryDoesNotExist_Error {
        get {
            return ResourceManager.GetString("Bootstrapper_DirectoryDoesNotExist_Error", resourceCulture);
        }
    }

    internal static string Bootstrapper_DirectoryPathTooLong_Error {
        get {
            return ResourceManager.GetString("Bootstrapper_DirectoryPathTooLong_Error", resourceCulture);
        }
    }

    internal static string Bootstrapper_Eula_NotAccepted {
        get {
            return ResourceManager.GetString("Bootstrapper_Eula_NotAccepted", resourceCulture);
        }
    }

    internal static string Bootstrapper_FeatureIsNotSupportedByCurrentEnvironment {
        get {
            return ResourceManager.GetString("Bootstrapper_FeatureIsNotSupportedByCurrentEnvironment", resourceCulture);
        }
    }

    internal static string Bootstrapper_FileCreation_Error {
        get {
            return ResourceManager.GetString("Bootstrapper_FileCreation_Error", resourceCulture);
        }
    }

    /// <summary>
    /// The four Installation… properties (CompletedSuccessfully, CompletedWithErrorCode,
    /// CompletedWithRebootRequired, Interrupted) and InstallationStarted each fetch their own text.
    /// Mapping an outcome to one of them happens elsewhere.
    /// </summary>
    internal static string Bootstrapper_InstallationCompletedSuccessfully {
        get {
            return ResourceManager.GetString("Bootstrapper_InstallationCompletedSuccessfully", resourceCulture);
        }
    }

    internal static string Bootstrapper_InstallationCompletedWithErrorCode {
        get {
            return ResourceManager.GetString("Bootstrapper_InstallationCompletedWithErrorCode", resourceCulture);
        }
    }

    internal static string Bootstrapper_InstallationCompletedWithRebootRequired {
        get {
            return ResourceManager.GetString("Bootstrapper_InstallationCompletedWithRebootRequired", resourceCulture);
        }
    }

    internal static string Bootstrapper_InstallationInterrupted {
        get {
            return ResourceManager.GetString("Bootstrapper_InstallationInterrupted", resourceCulture);
        }
    }

    internal static string Bootstrapper_InstallationStarted {
        get {
            return ResourceManager.GetString("Bootstrapper_InstallationStarted", resourceCulture);
        }
    }

    /// <summary>
    /// InvalidParameterValue, MissingParameter, MissingParameterValue, ParameterIsFlag and
    /// UndefinedParameter are five distinct parameter-related keys. None of them parses arguments.
    /// </summary>
    internal static string Bootstrapper_InvalidParameterValue {
        get {
            return ResourceManager.GetString("Bootstrapper_InvalidParameterValue", resourceCulture);
        }
    }

    internal static string Bootstrapper_MissingParameter {
        get {
            return ResourceManager.GetString("Bootstrapper_MissingParameter", resourceCulture);
        }
    }

    internal static string Bootstrapper_MissingParameterValue {
        get {
            return ResourceManager.GetString("Bootstrapper_MissingParameterValue", resourceCulture);
        }
    }

    internal static string Bootstrapper_OsNotSupported {
        get {
            return ResourceManager.GetString("Bootstrapper_OsNotSupported", resourceCulture);
        }
    }

    internal static string Bootstrapper_ParameterIsFlag {
        get {
            return ResourceManager.GetString("Bootstrapper_ParameterIsFlag", resourceCulture);
        }
    }

    /// <summary>
    /// Bootstrapper_PasswordPrompt returns only prompt text. This getter neither reads nor stores
    /// any input.
    /// </summary>
    internal static string Bootstrapper_PasswordPrompt {
        get {
            return ResourceManager.GetString("Bootstrapper_PasswordPrompt", resourceCulture);
        }
    }

    internal static string Bootstrapper_PrivacyPolicy_NotAccepted {
        get {
            return ResourceManager.GetString("Bootstrapper_PrivacyPolicy_NotAccepted", resourceCulture);
        }
    }

    internal static string Bootstrapper_UndefinedParameter {
        get {
            return ResourceManager.GetString("Bootstrapper_UndefinedParameter", resourceCulture);
        }
    }

    internal static string Bootstrapper_UpgradeLanguageMismatch {
        get {
            return ResourceManager.GetString("Bootstrapper_UpgradeLanguageMismatch", resourceCulture);
        }
    }

    /// <summary>
    /// The BulkMessagesFiltering_ group runs through TurnOnBulkMessagesFiltering. The four
    /// LimitMailOptionWith… and LimitMailOptionEverything properties are separate option labels
    /// with no ordering or value attached in this class.
    /// </summary>
    internal static string BulkMessagesFiltering_DeleteActionComment {
        get {
            return ResourceManager.GetString("BulkMessagesFiltering_DeleteActionComment", resourceCulture);
        }
    }

    internal static string BulkMessagesFiltering_LimitMailActionLabelHeader {
        get {
            return ResourceManager.GetString("BulkMessagesFiltering_LimitMailActionLabelHeader", resourceCulture);
        }
    }

    internal static string BulkMessagesFiltering_LimitMailOptionEverything {
        get {
            return ResourceManager.GetString("BulkMessagesFiltering_LimitMailOptionEverything", resourceCulture);
        }
    }

    internal static string BulkMessagesFiltering_LimitMailOptionHeader {
        get {
            return ResourceManager.GetString("BulkMessagesFiltering_LimitMailOptionHeader", resourceCulture);
        }
    }

    internal static string BulkMessagesFiltering_LimitMailOptionWithSameAttachment {
        get {
            return ResourceManager.GetString("BulkMessagesFiltering_LimitMailOptionWithSameAttachment", resourceCulture);
        }
    }

    internal static string BulkMessagesFiltering_LimitMailOptionWithSameSubject {
        get {
            return ResourceManager.GetString("BulkMessagesFiltering_LimitMailOptionWithSameSubject", resourceCulture);
        }
    }

    internal static string BulkMessagesFiltering_LimitMailOptionWithSameSubjectAndAttachment {
        get {
            return ResourceManager.GetString("BulkMessagesFiltering_LimitMailOptionWithSameSubjectAndAttachment", resourceCulture);
        }
    }

    internal static string BulkMessagesFiltering_MailLimitTimeInterval {
        get {
            return ResourceManager.GetString("BulkMessagesFiltering_MailLimitTimeInterval", resourceCulture);
        }
    }

    /// <summary>
    /// BulkMessagesFiltering_MaxCountOfMailsForLimit and the MailLimitTimeInterval property above
    /// it supply captions only. No count or interval value is held here.
    /// </summary>
    internal static string BulkMessagesFiltering_MaxCountOfMailsForLimit {
        get {
            return ResourceManager.GetString("BulkMessagesFiltering_MaxCountOfMailsForLimit", resourceCulture);
        }
    }

    internal static string BulkMessagesFiltering_NotificationSubject {
        get {
            return ResourceManager.GetString("BulkMessagesFiltering_NotificationSubject", resourceCulture);
        }
    }

    /// <summary>
    /// BulkMessagesFiltering_NotificationTemplate and NotificationSubject are fetched
    /// independently. Any filling-in of the template text is done by the caller.
    /// </summary>
    internal static string BulkMessagesFiltering_NotificationTemplate {
        get {
            return ResourceManager.GetString("BulkMessagesFiltering_NotificationTemplate", resourceCulture);
        }
    }

    internal static string BulkMessagesFiltering_SendersWhiteListTitle {
        get {
            return ResourceManager.GetString("BulkMessagesFiltering_SendersWhiteListTitle", resourceCulture);
        }
    }

    internal static string BulkMessagesFiltering_SettingsTitle {
        get {
            return ResourceManager.GetString("BulkMessagesFiltering_SettingsTitle", resourceCulture);
        }
    }

    internal static string BulkMessagesFiltering_TurnOnBulkMessagesFiltering {
        get {
            return ResourceManager.GetString("BulkMessagesFiltering_TurnOnBulkMessagesFiltering", resourceCulture);
        }
    }

    /// <summary>
    /// The Common_ group holds keys with no feature prefix.
    /// ConfirmResettingConfigurationToDefaultValues, ResettingConfigurationToDefaultValues and
    /// ResetToDefaults are three separate entries.
    /// </summary>
    internal static string Common_ConfirmResettingConfigurationToDefaultValues {
        get {
            return ResourceManager.GetString("Common_ConfirmResettingConfigurationToDefaultValues", resourceCulture);
        }
    }

    internal static string Common_DataAvailabilityGroupAbbreviation {
        get {
            return ResourceManager.GetString("Common_DataAvailabilityGroupAbbreviation", resourceCulture);
        }
    }

    internal static string Common_ItemAlreadyExist {
        get {
            return ResourceManager.GetString("Common_ItemAlreadyExist", resourceCulture);
        }
    }

    internal static string Common_MessageTruncated {
        get {
            return ResourceManager.GetString("Common_MessageTruncated", resourceCulture);
        }
    }

    internal static string Common_NoItemsToDisplay {
        get {
            return ResourceManager.GetString("Common_NoItemsToDisplay", resourceCulture);
        }
    }

    internal static string Common_Print {
        get {
            return ResourceManager.GetString("Common_Print", resourceCulture);
        }
    }

    /// <summary>
    /// Common_ProductName and Common_ProductNameShort are two keys. One is not shortened from the
    /// other here; each returns whatever is stored under its own name.
    /// </summary>
    internal static string Common_ProductName {
        get {
            return ResourceManager.GetString("Common_ProductName", resourceCulture);
        }
    }

    internal static string Common_ProductNameShort {
        get {
            return ResourceManager.GetString("Common_ProductNameShort", resourceCulture);
        }
    }

    internal static string Common_ResettingConfigurationToDefaultValues {
        get {
            return ResourceManager.GetString("Common_ResettingConfigurationToDefaultValues", resourceCulture);
        }
    }

    internal static string Common_ResetToDefaults {
        get {
            return ResourceManager.GetString("Common_ResetToDefaults", resourceCulture);
        }
    }

    /// <summary>
    /// Common_Size and Backup_Size are distinct keys despite sharing a suffix, so localising one
    /// does not affect the other.
    /// </summary>
    internal static string Common_Size {
        get {
            return ResourceManager.GetString("Common_Size", resourceCulture);
        }
    }

    /// <summary>
    /// The Configuration_ group closes the class. Its four ActiveDirectory… properties are separate
    /// texts for inaccessibility, missing read or write permission, and an object that was not
    /// found.
    /// </summary>
    internal static string Configuration_ActiveDirectoryIsNotAccessible {
        get {
            return ResourceManager.GetString("Configuration_ActiveDirectoryIsNotAccessible", resourceCulture);
        }
    }

    internal static string Configuration_ActiveDirectoryNotEnoughReadPermissions {
        get {
            return ResourceManager.GetString("Configuration_ActiveDirectoryNotEnoughReadPermissions", resourceCulture);
        }
    }

    internal static string Configuration_ActiveDirectoryNotEnoughWritePermissions {
        get {
            return ResourceManager.GetString("Configuration_ActiveDirectoryNotEnoughWritePermissions", resourceCulture);
        }
    }

    internal static string Configuration_ActiveDirectoryObjectNotFound {
        get {
            return ResourceManager.GetString("Configuration_ActiveDirectoryObjectNotFound", resourceCulture);
        }
    }

    internal static string Configuration_AntivirusExclusionSettings {
        get {
            return ResourceManager.GetString("Configuration_AntivirusExclusionSettings", resourceCulture);
        }
    }

    /// <summary>
    /// Configuration_CannotLoadConfigurationFromPkcs7File and the CanNotSave… key below it differ
    /// in capitalisation (Cannot versus CanNot). That capitalisation is part of each key and must
    /// be kept.
    /// </summary>
    internal static string Configuration_CannotLoadConfigurationFromPkcs7File {
        get {
            return ResourceManager.GetString("Configuration_CannotLoadConfigurationFromPkcs7File", resourceCulture);
        }
    }

    internal static string Configuration_CanNotSaveSubsetBecauseItIsTooLarge {
        get {
            return ResourceManager.GetString("Configuration_CanNotSaveSubsetBecauseItIsTooLarge", resourceCulture);
        }
    }

    internal static string Configuration_Hub {
        get {
            return ResourceManager.GetString("Configuration_Hub", resourceCulture);
        }
    }

    /// <summary>
    /// Configuration_ImportErrorHeader is the last property. Its getter follows the same single
    /// GetString call with resourceCulture as every member above.
    /// </summary>
    internal static string Configuration_ImportErrorHeader {
        get {
            return ResourceManager.GetString("Configuration_ImportErrorHeader", resourceCulture);
        }
    }

}
}


#pragma warning restore 1591
