/*
 * Exposes localized texts for the Scheduling, Server, Settings, Stats, Storage,
 * unhandled-exception and Update areas as extension methods on IResourceProvider, so callers write
 * provider.GetString_X() instead of passing a raw resource key. Each method takes the same path:
 * reject a null provider with ArgumentNullException, fetch the object stored under a fixed key
 * that equals the method name without its GetString_ prefix, cast it to string and return it. The
 * six methods that take an argument also replace one ##name## token with that argument using
 * String.Replace before returning. No state is shared between calls and no call order is required.
 * Any other placeholder in the fetched text comes back untouched for the caller to fill.
 */
namespace Enterprise.Common.Localizing
{
    using System;

    public static partial class EnterpriseResourcesStringsResourceProviderHelper
    {
        #region "Extensions"
        ///<summary>
        ///The Unknown task start reason.
        ///</summary>
        public static string GetString_Scheduling_UnknownTaskStartReason(this IResourceProvider resourceProvider)
        {
            // An extension method is a static call, so calling it on a null provider still enters
            // the body. This guard turns that case into an ArgumentNullException before
            // GetResource would fail with a NullReferenceException.
            if (resourceProvider == null)
            {
                // The exception is thrown before any lookup, so a null provider never produces a
                // partial result. The single string argument becomes the exception's ParamName,
                // and each guard here passes the same text.
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The key is a verbatim literal that matches the method name without the GetString_
            // prefix. The explicit cast throws InvalidCastException if the provider hands back an
            // object that is not a string. A null lookup result casts to null and is returned as
            // null.
            string result = (string)resourceProvider.GetResource(@"Scheduling_UnknownTaskStartReason");
            // The value goes back to the caller as fetched. This getter does no trimming or
            // formatting and has no fallback of its own for an absent key.
            return result;
        }

        ///<summary>
        ///Use console time.
        ///</summary>
        public static string GetString_Scheduling_UseConsoleTime(this IResourceProvider resourceProvider)
        {
            // The guard must run first, because the lookup on the line below would otherwise be
            // the first place the null reference is used.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The text is fetched by key only. The method reads no clock or setting, so choosing
            // between console time and server time is left to the code that shows these two
            // labels.
            string result = (string)resourceProvider.GetResource(@"Scheduling_UseConsoleTime");
            return result;
        }

        ///<summary>
        ///Use server time.
        ///</summary>
        public static string GetString_Scheduling_UseServerTime(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // This is the counterpart of Scheduling_UseConsoleTime above. The two keys are
            // independent, so editing one resource entry does not change the other.
            string result = (string)resourceProvider.GetResource(@"Scheduling_UseServerTime");
            return result;
        }

        ///<summary>
        ///Access is forbidden for user ##userName##.
        ///</summary>
        public static string GetString_Server_AccessIsForbiddenForUser(this IResourceProvider resourceProvider, string userName)
        {
            // The check runs before both the lookup and the Replace call, since each of them would
            // otherwise dereference null.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The text is fetched before substitution. If the lookup yields null, the Replace call
            // on the next line throws NullReferenceException, so this key has to resolve to text
            // for the method to succeed.
            string result = (string)resourceProvider.GetResource(@"Server_AccessIsForbiddenForUser");
            // String.Replace swaps every occurrence of the token using an ordinal, case-sensitive
            // match, so a token spelled ##UserName## would not be matched. With the template
            // "Access is forbidden for user ##userName##." and userName "guest", the result is
            // "Access is forbidden for user guest.". A null userName simply removes the token.
            result = result.Replace("##userName##", userName);
            // The substituted copy is returned. String.Replace builds a new string and leaves the
            // fetched resource text itself unchanged.
            return result;
        }

        ///<summary>
        ///Логгер не только записывает в файл отчётные данные, необходимые для последующей диагностики, но и периодически собирает статистику работы системы (системные и пользовательские счётчики). Параметр 'Путь к файлу подробного журнала' задаёт каталог для подробного журнала работы системы.
        ///</summary>
        public static string GetString_Server_CustomLogLevelDescription(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // This description, together with the Main and Maximum log-level descriptions further
            // down, is fetched by key only. The method does not choose a level, so the caller
            // decides which of the three getters to call.
            string result = (string)resourceProvider.GetResource(@"Server_CustomLogLevelDescription");
            return result;
        }

        ///<summary>
        ///Server "##serverName##" will be deleted from the configurator. Delete the server?
        ///</summary>
        public static string GetString_Server_DeletionConfirmation(this IResourceProvider resourceProvider, string serverName)
        {
            // The guard has to stay ahead of the Replace call, which also dereferences the fetched
            // text.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The template is looked up unformatted. The server name is applied on the next line,
            // not passed to the provider.
            string result = (string)resourceProvider.GetResource(@"Server_DeletionConfirmation");
            // Only the ##serverName## token is replaced, and all occurrences of it are replaced.
            // If the stored text matches the summary, a serverName of "srv01" gives: Server
            // "srv01" will be deleted from the configurator. Delete the server? The quotes come
            // from the template, so a null name leaves an empty pair of quotes.
            result = result.Replace("##serverName##", serverName);
            // The caller receives finished text and does not need to call String.Format on it.
            return result;
        }

        ///<summary>
        ///Влючённые функции
        ///</summary>
        public static string GetString_Server_GeneralFuctionality(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The key is requested under exactly the spelling used in the literal. Renaming the
            // method does not rename the key, so the two must be kept in step by hand.
            string result = (string)resourceProvider.GetResource(@"Server_GeneralFuctionality");
            return result;
        }

        ///<summary>
        ///Имя сервера
        ///</summary>
        public static string GetString_Server_GeneralServerName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // Only the caption is returned. No actual server name is looked up or inserted here,
            // unlike the DeletionConfirmation getter, which takes one as an argument.
            string result = (string)resourceProvider.GetResource(@"Server_GeneralServerName");
            return result;
        }

        ///<summary>
        ///Версия
        ///</summary>
        public static string GetString_Server_GeneralVersion(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // This returns a label, not a version number. Nothing here reads assembly or server
            // version data.
            string result = (string)resourceProvider.GetResource(@"Server_GeneralVersion");
            return result;
        }

        ///<summary>
        ///Invalid network host name. The server address must contain either the IP address or the correct domain name of the server.
        ///</summary>
        public static string GetString_Server_InvalidHostName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // Only the message is returned. This method does not examine any host name or address
            // itself.
            string result = (string)resourceProvider.GetResource(@"Server_InvalidHostName");
            return result;
        }

        ///<summary>
        ///Информация о резервном ключе
        ///</summary>
        public static string GetString_Server_LicenseBackupKeyInfo(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The license getters from here through Server_LicenseStatus all fetch captions and
            // take no parameters, so no license data passes through them.
            string result = (string)resourceProvider.GetResource(@"Server_LicenseBackupKeyInfo");
            return result;
        }

        ///<summary>
        ///Количество стендов
        ///</summary>
        public static string GetString_Server_LicenseCount(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // This is a caption only. The count itself is not part of the call, so no number
            // formatting happens here.
            string result = (string)resourceProvider.GetResource(@"Server_LicenseCount");
            return result;
        }

        ///<summary>
        ///Информация об используемом ключе
        ///</summary>
        public static string GetString_Server_LicenseCurrentKeyInfo(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // This key is kept separate from Server_LicenseBackupKeyInfo above, so the captions
            // for the current key and the backup key can be worded independently.
            string result = (string)resourceProvider.GetResource(@"Server_LicenseCurrentKeyInfo");
            return result;
        }

        ///<summary>
        ///Владелец
        ///</summary>
        public static string GetString_Server_LicenseCurrentOwner(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The label is returned as stored. No owner value is combined with it in this method.
            string result = (string)resourceProvider.GetResource(@"Server_LicenseCurrentOwner");
            return result;
        }

        ///<summary>
        ///Текущее состояние
        ///</summary>
        public static string GetString_Server_LicenseCurrentStatus(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // This fetches the caption for the current state. The state value is neither computed
            // nor inserted here.
            string result = (string)resourceProvider.GetResource(@"Server_LicenseCurrentStatus");
            return result;
        }

        ///<summary>
        ///Тип ключа
        ///</summary>
        public static string GetString_Server_LicenseCurrentType(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The same guard-then-lookup sequence as every getter in this class, with the key
            // Server_LicenseCurrentType.
            string result = (string)resourceProvider.GetResource(@"Server_LicenseCurrentType");
            return result;
        }

        ///<summary>
        ///Истекает
        ///</summary>
        public static string GetString_Server_LicenseExpiration(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // Only the word is fetched. No expiration date is passed in or formatted by this
            // method.
            string result = (string)resourceProvider.GetResource(@"Server_LicenseExpiration");
            return result;
        }

        ///<summary>
        ///В случае нарушения прав лицензия может быть аннулирована
        ///</summary>
        public static string GetString_Server_LicenseNotify(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The notice has no token handling in code and is returned exactly as the provider
            // supplies it.
            string result = (string)resourceProvider.GetResource(@"Server_LicenseNotify");
            return result;
        }

        ///<summary>
        ///License key "##serialNumber##" will be removed. Remove key?
        ///</summary>
        public static string GetString_Server_LicenseRemove(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // Unlike the getters that take a value, this one has no parameter and makes no Replace
            // call. Any ##serialNumber## token in the stored text therefore reaches the caller
            // unchanged.
            string result = (string)resourceProvider.GetResource(@"Server_LicenseRemove");
            return result;
        }

        ///<summary>
        ///Серийный номер
        ///</summary>
        public static string GetString_Server_LicenseSerial(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // This is the caption for the serial field. Compare Server_LicenseRemove, whose text
            // may carry a serial token but which still takes no argument.
            string result = (string)resourceProvider.GetResource(@"Server_LicenseSerial");
            return result;
        }

        ///<summary>
        ///Информация о лицензии
        ///</summary>
        public static string GetString_Server_LicenseStatus(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // Despite the key name, the method only returns the stored caption. It computes no
            // license status.
            string result = (string)resourceProvider.GetResource(@"Server_LicenseStatus");
            return result;
        }

        ///<summary>
        ///Пользовательский
        ///</summary>
        public static string GetString_Server_LogCustom(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // This is one of the log-level captions, together with Server_LogMinimum and
            // Server_LogMaximum. The getter returns text only and is not tied to any level values
            // in code.
            string result = (string)resourceProvider.GetResource(@"Server_LogCustom");
            return result;
        }

        ///<summary>
        ///Каталог журнала
        ///</summary>
        public static string GetString_Server_LogFolder(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // This is the caption for the log directory setting. No path is read, checked or
            // combined here.
            string result = (string)resourceProvider.GetResource(@"Server_LogFolder");
            return result;
        }

        ///<summary>
        ///Журнал работы сервера
        ///</summary>
        public static string GetString_Server_LogHeader(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The header text is returned as fetched, with no substitution.
            string result = (string)resourceProvider.GetResource(@"Server_LogHeader");
            return result;
        }

        ///<summary>
        ///Уровень журнала
        ///</summary>
        public static string GetString_Server_LogLevel(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // This key and Server_LogLevelTitle below are separate entries, so the two captions
            // can differ in the resources even when their summaries read the same.
            string result = (string)resourceProvider.GetResource(@"Server_LogLevel");
            return result;
        }

        ///<summary>
        ///No level changes have been saved. Cancel changes?
        ///</summary>
        public static string GetString_Server_LogLevelResetToMinimal(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The confirmation prompt is fetched like any caption. The method neither resets a
            // level nor shows a dialog.
            string result = (string)resourceProvider.GetResource(@"Server_LogLevelResetToMinimal");
            return result;
        }

        ///<summary>
        ///Уровень журнала
        ///</summary>
        public static string GetString_Server_LogLevelTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // This is fetched under its own key rather than reusing Server_LogLevel. Changing
            // either resource entry leaves the other caption as it was.
            string result = (string)resourceProvider.GetResource(@"Server_LogLevelTitle");
            return result;
        }

        ///<summary>
        ///Максимальный
        ///</summary>
        public static string GetString_Server_LogMaximum(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // This option label pairs with Server_LogMinimum below. Each is a separate lookup with
            // no shared state.
            string result = (string)resourceProvider.GetResource(@"Server_LogMaximum");
            return result;
        }

        ///<summary>
        ///Минимальный
        ///</summary>
        public static string GetString_Server_LogMinimum(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // This is the counterpart of the Maximum label above and follows the same null check,
            // fetch and cast.
            string result = (string)resourceProvider.GetResource(@"Server_LogMinimum");
            return result;
        }

        ///<summary>
        ///Логгирование
        ///</summary>
        public static string GetString_Server_LogSettings(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The section caption for logging settings, returned verbatim.
            string result = (string)resourceProvider.GetResource(@"Server_LogSettings");
            return result;
        }

        ///<summary>
        ///Логгер записывает в файл отчётные данные, необходимые для последующей диагностики.
        ///</summary>
        public static string GetString_Server_MainLogLevelDescription(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // This is the description for the main level. Like the custom and maximum
            // descriptions, it is plain text with no tokens replaced in code.
            string result = (string)resourceProvider.GetResource(@"Server_MainLogLevelDescription");
            return result;
        }

        ///<summary>
        ///Логгер записывает в файл отчётные данные, необходимые для последующей диагностики. Также сбору подлежат значения системных и пользовательских счётчиков. Параметр 'Потоки' в разделе 'Расширенные настройки' определяет количество потоков для обработки функций MkSys, MkGen и MkMl.
        ///</summary>
        public static string GetString_Server_MaximumLogLevelDescription(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The long description is returned as a single string. Any names it mentions are part
            // of the stored text only and are not resolved by this method.
            string result = (string)resourceProvider.GetResource(@"Server_MaximumLogLevelDescription");
            return result;
        }

        ///<summary>
        ///Почтовый адрес
        ///</summary>
        public static string GetString_Server_NotificationAddress(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // This is the caption for the mail address field. No address value flows through this
            // method.
            string result = (string)resourceProvider.GetResource(@"Server_NotificationAddress");
            return result;
        }

        ///<summary>
        ///Аутентификация
        ///</summary>
        public static string GetString_Server_NotificationAuthentication(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The caption for the authentication option, fetched by its fixed key.
            string result = (string)resourceProvider.GetResource(@"Server_NotificationAuthentication");
            return result;
        }

        ///<summary>
        ///Почтовые сообщения
        ///</summary>
        public static string GetString_Server_NotificationHeader(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The section header for mail notifications, returned without change.
            string result = (string)resourceProvider.GetResource(@"Server_NotificationHeader");
            return result;
        }

        ///<summary>
        ///В SMTP-настройках не должно быть флага аутентификации
        ///</summary>
        public static string GetString_Server_NotificationNoAuthenticationFlag(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // This returns a validation message only. The condition it describes is not checked
            // here.
            string result = (string)resourceProvider.GetResource(@"Server_NotificationNoAuthenticationFlag");
            return result;
        }

        ///<summary>
        ///Протокол
        ///</summary>
        public static string GetString_Server_NotificationProtocol(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // This is the caption for the protocol choice. The texts for the two options come from
            // the _Ews and _Smtp getters that follow.
            string result = (string)resourceProvider.GetResource(@"Server_NotificationProtocol");
            return result;
        }

        ///<summary>
        ///EWS
        ///</summary>
        public static string GetString_Server_NotificationProtocol_Ews(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // This key differs from the protocol caption only by its suffix, so each option label
            // can be localized on its own.
            string result = (string)resourceProvider.GetResource(@"Server_NotificationProtocol_Ews");
            return result;
        }

        ///<summary>
        ///SMTP
        ///</summary>
        public static string GetString_Server_NotificationProtocol_Smtp(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The SMTP option label is looked up the same way as the EWS one above. The two are
            // independent entries.
            string result = (string)resourceProvider.GetResource(@"Server_NotificationProtocol_Smtp");
            return result;
        }

        ///<summary>
        ///Адрес отправителя
        ///</summary>
        public static string GetString_Server_NotificationSenderAddress(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The caption for the sender address field. No address is validated or inserted here.
            string result = (string)resourceProvider.GetResource(@"Server_NotificationSenderAddress");
            return result;
        }

        ///<summary>
        ///SMTP-адрес
        ///</summary>
        public static string GetString_Server_NotificationSmtpUrl(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The caption for the SMTP URL field. Its hint text is a separate entry, fetched by
            // the next getter.
            string result = (string)resourceProvider.GetResource(@"Server_NotificationSmtpUrl");
            return result;
        }

        ///<summary>
        ///Порт для TLS указывается в параметрах 'Протокол' и 'Порт'
        ///</summary>
        public static string GetString_Server_NotificationSmtpUrl_Hint(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The hint text is a separate key, so it is requested independently of the field
            // caption. Any option names it mentions stay as stored text.
            string result = (string)resourceProvider.GetResource(@"Server_NotificationSmtpUrl_Hint");
            return result;
        }

        ///<summary>
        ///EWS-адрес
        ///</summary>
        public static string GetString_Server_NotificationUrl(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The caption for the EWS endpoint field, the counterpart of
            // Server_NotificationSmtpUrl for the other protocol option.
            string result = (string)resourceProvider.GetResource(@"Server_NotificationUrl");
            return result;
        }

        ///<summary>
        ///Использовать защищённое подключение (TLS)
        ///</summary>
        public static string GetString_Server_NotificationUseTls(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The checkbox-style caption for the TLS option. The method does not read or change
            // any connection setting.
            string result = (string)resourceProvider.GetResource(@"Server_NotificationUseTls");
            return result;
        }

        ///<summary>
        ///Настройки
        ///</summary>
        public static string GetString_Settings_SubsystemName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // Settings_SubsystemName and Update_SubsystemName further down use parallel keys in
            // different groups. Both are fetched with the same guard and cast.
            string result = (string)resourceProvider.GetResource(@"Settings_SubsystemName");
            return result;
        }

        ///<summary>
        ///Stats
        ///</summary>
        public static string GetString_Stats_ReportNodeName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The node name is returned as a plain label, with no statistics data involved.
            string result = (string)resourceProvider.GetResource(@"Stats_ReportNodeName");
            return result;
        }

        ///<summary>
        ///An error has occurred while saving file ##fileName##. It is recommended to check there is enough disk space.
        ///</summary>
        public static string GetString_Storage_FileNotCreatedErrorMessage(this IResourceProvider resourceProvider, string fileName)
        {
            // The provider is checked before it is used, as in every getter here, because the
            // later Replace depends on a successful fetch.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The template must resolve to a non-null string, otherwise the Replace on the next
            // line fails.
            string result = (string)resourceProvider.GetResource(@"Storage_FileNotCreatedErrorMessage");
            // The file name is inserted verbatim. Backslashes or other path characters in it are
            // not interpreted by Replace. With fileName "report.dat" and a template matching the
            // summary, the text begins "An error has occurred while saving file report.dat.".
            result = result.Replace("##fileName##", fileName);
            return result;
        }

        ///<summary>
        ///An error has occurred while saving database files.
        ///</summary>
        public static string GetString_Storage_FilesNotSavedErrorMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // This is the general save-failure message. It is distinct from the disk-space message
            // below, and the caller chooses between them; this method inspects no disk state.
            string result = (string)resourceProvider.GetResource(@"Storage_FilesNotSavedErrorMessage");
            return result;
        }

        ///<summary>
        ///An error has occurred while saving database files: There is not enough disk space.
        ///</summary>
        public static string GetString_Storage_NotEnoughDiskSpaceErrorMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // A fixed message with no tokens, fetched under its own key so the caller can report
            // the disk-space case separately from other save errors.
            string result = (string)resourceProvider.GetResource(@"Storage_NotEnoughDiskSpaceErrorMessage");
            return result;
        }

        ///<summary>
        ///Saving file...
        ///</summary>
        public static string GetString_Storage_SavingFile(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // A progress label without a file name. Its sibling getter,
            // Storage_SavingFileProgress, takes the name.
            string result = (string)resourceProvider.GetResource(@"Storage_SavingFile");
            return result;
        }

        ///<summary>
        ///Saving database files...
        ///</summary>
        public static string GetString_Storage_SavingFileCollection(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The collection-level progress text. It has no parameter, unlike the per-file
            // variant.
            string result = (string)resourceProvider.GetResource(@"Storage_SavingFileCollection");
            return result;
        }

        ///<summary>
        ///Saving file ##fileName##...
        ///</summary>
        public static string GetString_Storage_SavingFileProgress(this IResourceProvider resourceProvider, string fileName)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The template is fetched first; the file name is applied afterwards and is never
            // passed to the provider.
            string result = (string)resourceProvider.GetResource(@"Storage_SavingFileProgress");
            // This uses the same ##fileName## token as Storage_FileNotCreatedErrorMessage, so one
            // file name string can feed both messages. With "report.dat", a template matching the
            // summary yields "Saving file report.dat...".
            result = result.Replace("##fileName##", fileName);
            return result;
        }

        ///<summary>
        ///An error has occurred when trying to perform operation.\r\nThe error is detailed in ##dumpFilePath## file.
        ///</summary>
        public static string GetString_UnhandledExceptionFilterLogMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // This getter takes no argument and calls no Replace, so a ##dumpFilePath## token in
            // the stored text is returned as is. Any line-break characters in the stored text are
            // returned as stored too.
            string result = (string)resourceProvider.GetResource(@"UnhandledExceptionFilterLogMessage");
            return result;
        }

        ///<summary>
        ///Abort
        ///</summary>
        public static string GetString_Update_Abort(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The action label is returned as stored. Nothing here stops an update.
            string result = (string)resourceProvider.GetResource(@"Update_Abort");
            return result;
        }

        ///<summary>
        ///Bases outdated?\r\nLast update was ##hours## ago.
        ///</summary>
        public static string GetString_Update_AsBasesOutdated(this IResourceProvider resourceProvider, string hours)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The template is fetched unmodified before the single substitution below.
            string result = (string)resourceProvider.GetResource(@"Update_AsBasesOutdated");
            // The hours value arrives as text and is inserted verbatim, with no numeric conversion
            // or rounding here. Any unit word must therefore come from the argument or the
            // template. For example, "##hours##" replaced with "36" gives "36" in that position.
            result = result.Replace("##hours##", hours);
            return result;
        }

        ///<summary>
        ///Anti-spyware bases update
        ///</summary>
        public static string GetString_Update_AsBasesUpdates(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The caption for anti-spyware base updates, fetched like the anti-virus caption
            // further down.
            string result = (string)resourceProvider.GetResource(@"Update_AsBasesUpdates");
            return result;
        }

        ///<summary>
        ///At {0:t}
        ///</summary>
        public static string GetString_Update_At(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The text is returned unformatted. If it matches the summary, String.Format(text,
            // time) fills {0:t} with the current culture's short time pattern, so 14:05 may print
            // as "14:05" or "2:05 PM" depending on culture.
            string result = (string)resourceProvider.GetResource(@"Update_At");
            return result;
        }

        ///<summary>
        ///At {0:HH:mm} Of the indicated day
        ///</summary>
        public static string GetString_Update_AtSpecifiedDay(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The {0:HH:mm} placeholder is not filled here. Passed to String.Format with a
            // DateTime of 9:05 in the morning, that custom pattern always gives "09:05",
            // regardless of culture.
            string result = (string)resourceProvider.GetResource(@"Update_AtSpecifiedDay");
            return result;
        }

        ///<summary>
        ///Week day is not selected.
        ///</summary>
        public static string GetString_Update_AtSpecifiedDay_DayNotSelectedError(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // A validation message only. This method does not check whether a weekday is selected.
            string result = (string)resourceProvider.GetResource(@"Update_AtSpecifiedDay_DayNotSelectedError");
            return result;
        }

        ///<summary>
        ///Bases outdated?\r\nLast update was ##days## ago.
        ///</summary>
        public static string GetString_Update_AvBasesOutdated(this IResourceProvider resourceProvider, string days)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The template is looked up before the substitution on the next line, and the lookup
            // must yield a non-null string for Replace to succeed.
            string result = (string)resourceProvider.GetResource(@"Update_AvBasesOutdated");
            // This mirrors Update_AsBasesOutdated but replaces ##days## instead of ##hours##. A
            // token meant for the other getter would be left in place. The days text is inserted
            // exactly as given.
            result = result.Replace("##days##", days);
            return result;
        }

        ///<summary>
        ///Anti-virus bases update
        ///</summary>
        public static string GetString_Update_AvBasesUpdates(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The anti-virus counterpart of the anti-spyware caption, under its own key.
            string result = (string)resourceProvider.GetResource(@"Update_AvBasesUpdates");
            return result;
        }

        ///<summary>
        ///Bases created
        ///</summary>
        public static string GetString_Update_BasesCreated(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The label for the creation time of the bases. No date is converted or formatted
            // here.
            string result = (string)resourceProvider.GetResource(@"Update_BasesCreated");
            return result;
        }

        ///<summary>
        ///Bases created (UTC)
        ///</summary>
        public static string GetString_Update_BasesCreatedUtc(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The UTC distinction exists only in the label. This method, like Update_BasesCreated,
            // handles no time value.
            string result = (string)resourceProvider.GetResource(@"Update_BasesCreatedUtc");
            return result;
        }

        ///<summary>
        ///Bypass proxy server for local adresses
        ///</summary>
        public static string GetString_Update_BypassProxyForLocalAdresses(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The caption for the proxy bypass option, returned without any proxy settings being
            // read.
            string result = (string)resourceProvider.GetResource(@"Update_BypassProxyForLocalAdresses");
            return result;
        }

        ///<summary>
        ///Canceled by user
        ///</summary>
        public static string GetString_Update_CanceledByUser(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // A status text. The method does not record or detect cancellation.
            string result = (string)resourceProvider.GetResource(@"Update_CanceledByUser");
            return result;
        }

        ///<summary>
        ///Connection timeout, sec
        ///</summary>
        public static string GetString_Update_ConnectionTimeout(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The unit appears only in the label. The timeout value itself is neither read nor
            // converted here.
            string result = (string)resourceProvider.GetResource(@"Update_ConnectionTimeout");
            return result;
        }

        ///<summary>
        ///Corrupted bases date
        ///</summary>
        public static string GetString_Update_CorruptedBasesDate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The caption for the date of corrupted bases, fetched verbatim.
            string result = (string)resourceProvider.GetResource(@"Update_CorruptedBasesDate");
            return result;
        }

        ///<summary>
        ///Distributed storage
        ///</summary>
        public static string GetString_Update_DistributedStorageSource(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // This is one of three source labels, along with Internet and Intranet. Each is a
            // separate key, so they can be localized independently.
            string result = (string)resourceProvider.GetResource(@"Update_DistributedStorageSource");
            return result;
        }

        ///<summary>
        ///Error
        ///</summary>
        public static string GetString_Update_Error(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // A short status word, fetched with the same guard and cast as the longer messages.
            string result = (string)resourceProvider.GetResource(@"Update_Error");
            return result;
        }

        ///<summary>
        ///An error has occurred when requesting updates
        ///</summary>
        public static string GetString_Update_ErrorRequestingUpdate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The message for a failed update request. No error details are appended by this
            // method.
            string result = (string)resourceProvider.GetResource(@"Update_ErrorRequestingUpdate");
            return result;
        }

        ///<summary>
        ///Every Day at {0:HH:mm}
        ///</summary>
        public static string GetString_Update_Every(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The {0:HH:mm} placeholder is left for the caller. Update_EveryDay below is a
            // separate key and, per its summary, carries no time.
            string result = (string)resourceProvider.GetResource(@"Update_Every");
            return result;
        }

        ///<summary>
        ///Every Day
        ///</summary>
        public static string GetString_Update_EveryDay(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The plain daily label. It takes no time argument, unlike Update_Every above.
            string result = (string)resourceProvider.GetResource(@"Update_EveryDay");
            return result;
        }

        ///<summary>
        ///Has not been run
        ///</summary>
        public static string GetString_Update_HasNotBeenRun(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // A status text for a task that never ran, returned as stored.
            string result = (string)resourceProvider.GetResource(@"Update_HasNotBeenRun");
            return result;
        }

        ///<summary>
        ///Internet
        ///</summary>
        public static string GetString_Update_InternetSource(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The Internet source label, a sibling of the distributed-storage and intranet labels.
            string result = (string)resourceProvider.GetResource(@"Update_InternetSource");
            return result;
        }

        ///<summary>
        ///Day
        ///</summary>
        public static string GetString_Update_IntervalDay(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // This is one of three unit labels for intervals. If the Periodically text matches its
            // summary, String.Format over it with this label gives "Every Day".
            string result = (string)resourceProvider.GetResource(@"Update_IntervalDay");
            return result;
        }

        ///<summary>
        ///Hour
        ///</summary>
        public static string GetString_Update_IntervalHour(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The hour unit label. Combined with the Periodically template through String.Format,
            // it would read "Every Hour" when both texts match their summaries.
            string result = (string)resourceProvider.GetResource(@"Update_IntervalHour");
            return result;
        }

        ///<summary>
        ///Minute
        ///</summary>
        public static string GetString_Update_IntervalMinute(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The minute unit label, fetched independently of the day and hour labels.
            string result = (string)resourceProvider.GetResource(@"Update_IntervalMinute");
            return result;
        }

        ///<summary>
        ///Intranet
        ///</summary>
        public static string GetString_Update_IntranetSource(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The intranet source label, looked up under its own key like the other two source
            // labels.
            string result = (string)resourceProvider.GetResource(@"Update_IntranetSource");
            return result;
        }

        ///<summary>
        ///Local database is corrupted. Updates will only be applied on the next computer startup
        ///</summary>
        public static string GetString_Update_IssueDateBasesCorrupted(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The message is returned as one string. The method does not inspect the local
            // database.
            string result = (string)resourceProvider.GetResource(@"Update_IssueDateBasesCorrupted");
            return result;
        }

        ///<summary>
        ///Last update result
        ///</summary>
        public static string GetString_Update_LastUpdateResult(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The caption for the last result. The result value itself is not passed in.
            string result = (string)resourceProvider.GetResource(@"Update_LastUpdateResult");
            return result;
        }

        ///<summary>
        ///Manually
        ///</summary>
        public static string GetString_Update_Manually(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The label for the manual schedule mode, returned verbatim.
            string result = (string)resourceProvider.GetResource(@"Update_Manually");
            return result;
        }

        ///<summary>
        ///Monthly
        ///</summary>
        public static string GetString_Update_Monthly(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The label for the monthly schedule mode. No day-of-month value is substituted.
            string result = (string)resourceProvider.GetResource(@"Update_Monthly");
            return result;
        }

        ///<summary>
        ///Update source has not been included for updating.
        ///</summary>
        public static string GetString_Update_Not_Registered_Update_Source(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The key contains extra underscores and is requested exactly as written in the
            // literal.
            string result = (string)resourceProvider.GetResource(@"Update_Not_Registered_Update_Source");
            return result;
        }

        ///<summary>
        ///Not performed
        ///</summary>
        public static string GetString_Update_NotPerformed(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // A status word, fetched with no substitution.
            string result = (string)resourceProvider.GetResource(@"Update_NotPerformed");
            return result;
        }

        ///<summary>
        ///Ok
        ///</summary>
        public static string GetString_Update_Ok(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // A status or button word, returned exactly as the provider stores it.
            string result = (string)resourceProvider.GetResource(@"Update_Ok");
            return result;
        }

        ///<summary>
        ///On Friday at {0:HH:mm}
        ///</summary>
        public static string GetString_Update_OnFriday(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The weekday getters are ordered alphabetically here (Friday, Monday, Saturday,
            // Sunday, Thursday, Tuesday, Wednesday), so their member order does not follow
            // DayOfWeek. Each leaves its time placeholder for String.Format.
            string result = (string)resourceProvider.GetResource(@"Update_OnFriday");
            return result;
        }

        ///<summary>
        ///On Monday at {0:HH:mm}
        ///</summary>
        public static string GetString_Update_OnMonday(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The Monday template is returned unformatted. The caller supplies the DateTime that
            // fills its placeholder.
            string result = (string)resourceProvider.GetResource(@"Update_OnMonday");
            return result;
        }

        ///<summary>
        ///On Saturday at {0:HH:mm}
        ///</summary>
        public static string GetString_Update_OnSaturday(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // Same pattern as the other weekday getters: a fixed key, then the cast, then return
            // with the placeholder left in place.
            string result = (string)resourceProvider.GetResource(@"Update_OnSaturday");
            return result;
        }

        ///<summary>
        ///On Sunday at {0:HH:mm}
        ///</summary>
        public static string GetString_Update_OnSunday(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The Sunday variant. It shares no code path with the others beyond the identical
            // guard and cast.
            string result = (string)resourceProvider.GetResource(@"Update_OnSunday");
            return result;
        }

        ///<summary>
        ///On Thursday at {0:HH:mm}
        ///</summary>
        public static string GetString_Update_OnThursday(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The Thursday template, returned with its time placeholder still unfilled.
            string result = (string)resourceProvider.GetResource(@"Update_OnThursday");
            return result;
        }

        ///<summary>
        ///On Tuesday at {0:HH:mm}
        ///</summary>
        public static string GetString_Update_OnTuesday(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The Tuesday template. With String.Format and a time of 18:30, it would read "On
            // Tuesday at 18:30" if the stored text matches the summary.
            string result = (string)resourceProvider.GetResource(@"Update_OnTuesday");
            return result;
        }

        ///<summary>
        ///On Wednesday at {0:HH:mm}
        ///</summary>
        public static string GetString_Update_OnWednesday(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The last weekday template, handled exactly like the other six.
            string result = (string)resourceProvider.GetResource(@"Update_OnWednesday");
            return result;
        }

        ///<summary>
        ///Every {0}
        ///</summary>
        public static string GetString_Update_Periodically(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The {0} placeholder is left for the caller. Passing one of the interval unit labels
            // from above to String.Format would produce text such as "Every Minute".
            string result = (string)resourceProvider.GetResource(@"Update_Periodically");
            return result;
        }

        ///<summary>
        ///Proxy server address
        ///</summary>
        public static string GetString_Update_ProxyAddress(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The caption for the proxy address field. No address is parsed here.
            string result = (string)resourceProvider.GetResource(@"Update_ProxyAddress");
            return result;
        }

        ///<summary>
        ///Proxy server port
        ///</summary>
        public static string GetString_Update_ProxyPort(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The caption for the proxy port field. The port number itself never passes through
            // this method.
            string result = (string)resourceProvider.GetResource(@"Update_ProxyPort");
            return result;
        }

        ///<summary>
        ///Proxy server address must be specified, if port has been set
        ///</summary>
        public static string GetString_Update_ProxyServerAddressMustBeSpecified(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // A validation message only. The rule about address and port that it states is not
            // checked here.
            string result = (string)resourceProvider.GetResource(@"Update_ProxyServerAddressMustBeSpecified");
            return result;
        }

        ///<summary>
        ///Record number
        ///</summary>
        public static string GetString_Update_RecordNumber(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // A column or field caption, returned verbatim.
            string result = (string)resourceProvider.GetResource(@"Update_RecordNumber");
            return result;
        }

        ///<summary>
        ///Number of records in the corrupted database
        ///</summary>
        public static string GetString_Update_RecordsCountBasesCorrupted(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The caption for the record count of the corrupted database. No count is supplied or
            // formatted.
            string result = (string)resourceProvider.GetResource(@"Update_RecordsCountBasesCorrupted");
            return result;
        }

        ///<summary>
        ///Last update file receiving date
        ///</summary>
        public static string GetString_Update_RequestingUpdate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The text stored under Update_RequestingUpdate is returned as is, with no date
            // attached.
            string result = (string)resourceProvider.GetResource(@"Update_RequestingUpdate");
            return result;
        }

        ///<summary>
        ///Schedule
        ///</summary>
        public static string GetString_Update_Schedule(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The caption for the schedule section, fetched by its fixed key.
            string result = (string)resourceProvider.GetResource(@"Update_Schedule");
            return result;
        }

        ///<summary>
        ///Source
        ///</summary>
        public static string GetString_Update_Source(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The caption for the source field. The individual source names come from the three
            // *Source getters.
            string result = (string)resourceProvider.GetResource(@"Update_Source");
            return result;
        }

        ///<summary>
        ///Update source is not specified.
        ///</summary>
        public static string GetString_Update_SourceIncorrect(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The message for an unspecified source. The method performs no check on any
            // configured source.
            string result = (string)resourceProvider.GetResource(@"Update_SourceIncorrect");
            return result;
        }

        ///<summary>
        ///State
        ///</summary>
        public static string GetString_Update_State(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The caption for the state field, returned without substitution.
            string result = (string)resourceProvider.GetResource(@"Update_State");
            return result;
        }

        ///<summary>
        ///Update
        ///</summary>
        public static string GetString_Update_SubsystemName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The name of the update subsystem, the parallel of Settings_SubsystemName in the
            // settings group.
            string result = (string)resourceProvider.GetResource(@"Update_SubsystemName");
            return result;
        }

        ///<summary>
        ///Time
        ///</summary>
        public static string GetString_Update_Time(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
           
            // The final caption getter, following the same null check, keyed lookup and string
            // cast as every method above.
            string result = (string)resourceProvider.GetResource(@"Update_Time");
            return result;
        }

        #endregion
    }
}
