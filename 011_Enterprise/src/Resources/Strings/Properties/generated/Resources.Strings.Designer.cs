namespace Resources.Strings.Properties.generated
{
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и тому подобного.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    internal partial class Resources
    {
        /// <summary>
        ///   Ищет локализованные строки, похожие на Не удалось открыть компонент Управления SCOM
        /// </summary>
        internal static string Installer_Error_3000
        {
            get
            {
                return ResourceManager.GetString("Installer_Error_3000", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Ошибка
        /// </summary>
        internal static string Installer_Error_3001
        {
            get
            {
                return ResourceManager.GetString("Installer_Error_3001", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Мы видим, что установщик запущен при отключенном контроле учетных записей. Пожалуйста, нажмите Да для продолжения в режиме, когда контроль учетных записей отключен, или нажмите Нет чтобы включить контроль учетных записей и перезапустить установщик.
        /// </summary>
        internal static string Installer_Error_3002
        {
            get
            {
                return ResourceManager.GetString("Installer_Error_3002", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Заданное имя пользователя или учётная запись пользователя неверны.${BR}${BR}Проверьте введённое имя пользователя и учётную запись пользователя. Возможно, нужно чтобы в качестве всех учётных записей была добавлена именно сетевая папка.${BR}${BR}Ваши текущие настройки:${BR}Учётная запись КСС: $KlSkipDomainAccount${BR}Учётная запись КАА: $AKIS_KLAKVS_SERVERHOST_ACCOUNT{BR}Sql учётная запись: $KlSkipSqlDomainAccount{BR}Контрольная учётная запись: $KlSkipDomainController{BR}${BR}Пожалуйс [остальной текст обрезан]&quot;;.
        /// </summary>
        internal static string Installer_Error_3003
        {
            get
            {
                return ResourceManager.GetString("Installer_Error_3003", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Expected network service common account
        /// </summary>
        internal static string Installer_Error_3004
        {
            get
            {
                return ResourceManager.GetString("Installer_Error_3004", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на While migrating MTA database
        /// </summary>
        internal static string Installer_Error_3005
        {
            get
            {
                return ResourceManager.GetString("Installer_Error_3005", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на While wizard mode and migrating MTA database
        /// </summary>
        internal static string Installer_Error_3006
        {
            get
            {
                return ResourceManager.GetString("Installer_Error_3006", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на SCOMActionAccount;
        /// </summary>
        internal static string Installer_Error_3007
        {
            get
            {
                return ResourceManager.GetString("Installer_Error_3007", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Exchange 2003/2000 version is not supported
        /// </summary>
        internal static string Installer_Error_3008
        {
            get
            {
                return ResourceManager.GetString("Installer_Error_3008", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Current installation package is not applicable
        /// </summary>
        internal static string Installer_Error_3009
        {
            get
            {
                return ResourceManager.GetString("Installer_Error_3009", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Failed to obtain available server roles
        /// </summary>
        internal static string Installer_Error_3010
        {
            get
            {
                return ResourceManager.GetString("Installer_Error_3010", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Критичные изменения в настройках
        /// </summary>
        internal static string Installer_Error_3011
        {
            get
            {
                return ResourceManager.GetString("Installer_Error_3011", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Too many retries to apply RBAC changes
        /// </summary>
        internal static string Installer_Error_3012
        {
            get
            {
                return ResourceManager.GetString("Installer_Error_3012", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Tune Exchange Server recommended was canseled, please try again
        /// </summary>
        internal static string Installer_Error_3013
        {
            get
            {
                return ResourceManager.GetString("Installer_Error_3013", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Tune Exchange Server recommended by Install Wizard
        /// </summary>
        internal static string Installer_Error_3014
        {
            get
            {
                return ResourceManager.GetString("Installer_Error_3014", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Relogin in Container For ShowEmbedded
        /// </summary>
        internal static string Installer_Error_3015
        {
            get
            {
                return ResourceManager.GetString("Installer_Error_3015", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на User And Host target is Invalid For KLIF
        /// </summary>
        internal static string Installer_Error_3016
        {
            get
            {
                return ResourceManager.GetString("Installer_Error_3016", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Please wait while prerequisites are verified
        /// </summary>
        internal static string Installer_Error_3017
        {
            get
            {
                return ResourceManager.GetString("Installer_Error_3017", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Please wait while backup database is prepared
        /// </summary>
        internal static string Installer_Error_3018
        {
            get
            {
                return ResourceManager.GetString("Installer_Error_3018", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Не удалось отправить отчет на сервер CYTAZO
        /// </summary>
        internal static string Installer_Error_3019
        {
            get
            {
                return ResourceManager.GetString("Installer_Error_3019", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Warning
        /// </summary>
        internal static string Installer_Error_3020
        {
            get
            {
                return ResourceManager.GetString("Installer_Error_3020", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Невозможно установить продукт. Компоненты установленные во время данной установки невозможно перезаписать, поскольку они задействованы другими работающим приложениями. Пожалуйста, закройте все запущенные приложения и перезапустите установщик.
        ///Чтобы выйти из мастера установки и закрыть все запущенные приложения нажмите кнопку &quot;Продолжить&quot;, затем выберите &quot;Закрыть&quot; если Windows сообщит о невозможности продолжить без закрытия задействованных мастером установки приложений.
        /// </summary>
        internal static string Installer_Error1708
        {
            get
            {
                return ResourceManager.GetString("Installer_Error1708", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Сбой установки [ProductName]
        /// </summary>
        internal static string Installer_ErrorDlg_Title
        {
            get
            {
                return ResourceManager.GetString("Installer_ErrorDlg_Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Сбой мастера установки [ProductName]. Для получения дополнительной информации, пожалуйста, обратитесь к журналу установки.
        ///Нажмите кнопку &quot;Справка&quot; для получения дополнительной информации.
        ///Нажмите кнопку &quot;Готово&quot;, чтобы выйти.
        /// </summary>
        internal static string Installer_ErrorDlgErrorIconTooltip
        {
            get
            {
                return ResourceManager.GetString("Installer_ErrorDlgErrorIconTooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Указанное действие прервано из-за ошибки.
        ///Подробную информацию по данному сбою вы сможете получить из лог-файла установки.
        ///Нажмите кнопку Готово чтобы закрыть программу установки.
        /// </summary>
        internal static string Installer_ErrorDlgErrorText
        {
            get
            {
                return ResourceManager.GetString("Installer_ErrorDlgErrorText", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Принимаю условия Соглашения на обработку и передачу данных
        /// </summary>
        internal static string Installer_EulaAgreementDlgLicenseAcceptedCheckBox
        {
            get
            {
                return ResourceManager.GetString("Installer_EulaAgreementDlgLicenseAcceptedCheckBox", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на An exception has occured in the Installer:
        /// </summary>
        internal static string Installer_ExceptionMessageBoxHeader
        {
            get
            {
                return ResourceManager.GetString("Installer_ExceptionMessageBoxHeader", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Запустить мастер предварительного обновления
        /// </summary>
        internal static string Installer_ExitDialog_StartPostWizardCheckBox
        {
            get
            {
                return ResourceManager.GetString("Installer_ExitDialog_StartPostWizardCheckBox", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Мастер установки [ProductName] завершен
        /// </summary>
        internal static string Installer_ExitDialog_Title
        {
            get
            {
                return ResourceManager.GetString("Installer_ExitDialog_Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Нажмите кнопку Готово для завершения работы мастера установки.
        /// </summary>
        internal static string Installer_ExitDialogDescription
        {
            get
            {
                return ResourceManager.GetString("Installer_ExitDialogDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Выход из мастера установки
        /// </summary>
        internal static string Installer_ExitDialogTitle
        {
            get
            {
                return ResourceManager.GetString("Installer_ExitDialogTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Установка [ProductName] прервана
        /// </summary>
        internal static string Installer_FatalError_Title
        {
            get
            {
                return ResourceManager.GetString("Installer_FatalError_Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Процесс установки не был полностью выполнен.
        /// </summary>
        internal static string Installer_FatalErrorDescription1
        {
            get
            {
                return ResourceManager.GetString("Installer_FatalErrorDescription1", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Пожалуйста, запустите программу установки снова.
        /// </summary>
        internal static string Installer_FatalErrorDescription2
        {
            get
            {
                return ResourceManager.GetString("Installer_FatalErrorDescription2", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Установка [ProductName] была завершена из-за ошибки
        /// </summary>
        internal static string Installer_FatalErrorTitle
        {
            get
            {
                return ResourceManager.GetString("Installer_FatalErrorTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Устанавливает комплексную серверную консоль администрирования, позволяющую централизованно управлять всеми компонентами Daldario Security; подключение к компьютеру Exchange сервера и администрирование сервера; интегрируется в Консоль управления Microsoft (MMC). Требуется NET Framework 4.0, .NET Framework 3.5 и Windows Installer 4.5.
        /// </summary>
        internal static string Installer_FeatureDescAdminConsole
        {
            get
            {
                return ResourceManager.GetString("Installer_FeatureDescAdminConsole", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Включает задачу антиспама с возможностью развертывания на мультисерверных системах с использованием  технологий самообнаружения и поиска.
        /// </summary>
        internal static string Installer_FeatureDescAntispam
        {
            get
            {
                return ResourceManager.GetString("Installer_FeatureDescAntispam", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Включает единоразовую задачу проверки транспортных баз данных Exchange по требованию.
        /// </summary>
        internal static string Installer_FeatureDescAvTransport
        {
            get
            {
                return ResourceManager.GetString("Installer_FeatureDescAvTransport", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Включает задачу VSAPI с возможностью развертывания на мультисерверных системах с использованием  технологий самообнаружения и поиска.
        /// </summary>
        internal static string Installer_FeatureDescAvVsapi
        {
            get
            {
                return ResourceManager.GetString("Installer_FeatureDescAvVsapi", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Устанавливает задачу, которая проверяет почтовые ящики, доступные для клиентов Microsoft Outlook Web Access.
        /// </summary>
        internal static string Installer_FeatureDescCasFrontend
        {
            get
            {
                return ResourceManager.GetString("Installer_FeatureDescCasFrontend", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Устанавливает плагин администрирования Daldario Security Center, отражающий функциональность Daldario Security для Microsoft Exchange Servers. Требуется консоль администрирования Daldario Security для Microsoft Exchange Servers и Daldario Security Center 10.0 или новее.
        /// </summary>
        internal static string Installer_FeatureDescSecurityServer
        {
            get
            {
                return ResourceManager.GetString("Installer_FeatureDescSecurityServer", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Устанавливает сервис служебных задач Daldario Security (KlAkSvc).
        /// </summary>
        internal static string Installer_FeatureDescService
        {
            get
            {
                return ResourceManager.GetString("Installer_FeatureDescService", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Консоль и инструменты администрирования
        /// </summary>
        internal static string Installer_FeatureTitleAdminConsole
        {
            get
            {
                return ResourceManager.GetString("Installer_FeatureTitleAdminConsole", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Все компоненты продукта Daldario Security
        /// </summary>
        internal static string Installer_FeatureTitleAllFeatures
        {
            get
            {
                return ResourceManager.GetString("Installer_FeatureTitleAllFeatures", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Задача антиспама
        /// </summary>
        internal static string Installer_FeatureTitleAntispam
        {
            get
            {
                return ResourceManager.GetString("Installer_FeatureTitleAntispam", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Задача проверки транспортных баз
        /// </summary>
        internal static string Installer_FeatureTitleAvTransport
        {
            get
            {
                return ResourceManager.GetString("Installer_FeatureTitleAvTransport", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Задача VSAPI
        /// </summary>
        internal static string Installer_FeatureTitleAvVsapi
        {
            get
            {
                return ResourceManager.GetString("Installer_FeatureTitleAvVsapi", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Задача внешней проверки
        /// </summary>
        internal static string Installer_FeatureTitleCasFrontend
        {
            get
            {
                return ResourceManager.GetString("Installer_FeatureTitleCasFrontend", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Плагин администрирования Daldario Security Center
        /// </summary>
        internal static string Installer_FeatureTitleSecurityServer
        {
            get
            {
                return ResourceManager.GetString("Installer_FeatureTitleSecurityServer", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Сервис задач Daldario Security
        /// </summary>
        internal static string Installer_FeatureTitleService
        {
            get
            {
                return ResourceManager.GetString("Installer_FeatureTitleService", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Файлы используются
        /// </summary>
        internal static string Installer_FilesInUse_Title
        {
            get
            {
                return ResourceManager.GetString("Installer_FilesInUse_Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Некоторые файлы, которые нужно обновить, используются. Показанные здесь приложения используют файлы, которые необходимо обновить. Закройте приложения или нажмите кнопку &quot;Выход&quot;, чтобы закрыть все приложения и прервать установку или обновление [ProductName].
        /// </summary>
        internal static string Installer_FilesInUseDescription
        {
            get
            {
                return ResourceManager.GetString("Installer_FilesInUseDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Выход
        /// </summary>
        internal static string Installer_FilesInUseExit
        {
            get
            {
                return ResourceManager.GetString("Installer_FilesInUseExit", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Следующие приложения используют файлы, которые нужно обновить.
        /// </summary>
        internal static string Installer_FilesInUseText
        {
            get
            {
                return ResourceManager.GetString("Installer_FilesInUseText", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Файлы, необходимые для установки, используются
        /// </summary>
        internal static string Installer_FilesInUseTitle
        {
            get
            {
                return ResourceManager.GetString("Installer_FilesInUseTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Руководство по установке
        /// </summary>
        internal static string Installer_InstallationGuide
        {
            get
            {
                return ResourceManager.GetString("Installer_InstallationGuide", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку со ссылкой на руководство по установке.
        /// </summary>
        internal static string Installer_InstallationGuideLink
        {
            get
            {
                return ResourceManager.GetString("Installer_InstallationGuideLink", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Папка установки
        /// </summary>
        internal static string Installer_InstallDirDlg_Title
        {
            get
            {
                return ResourceManager.GetString("Installer_InstallDirDlg_Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Обзор...
        /// </summary>
        internal static string Installer_InstallDirDlgBrowse
        {
            get
            {
                return ResourceManager.GetString("Installer_InstallDirDlgBrowse", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Выберите корневую папку установки [ProductName].
        /// </summary>
        internal static string Installer_InstallDirDlgDescription
        {
            get
            {
                return ResourceManager.GetString("Installer_InstallDirDlgDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Папка:
        /// </summary>
        internal static string Installer_InstallDirDlgFolderLabel
        {
            get
            {
                return ResourceManager.GetString("Installer_InstallDirDlgFolderLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Папка установки [ProductName]
        /// </summary>
        internal static string Installer_InstallDirDlgTitle
        {
            get
            {
                return ResourceManager.GetString("Installer_InstallDirDlgTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Установка [ProductName] не может быть продолжена на указанной операционной системе.${BR}Программа установки продукта выполнится без установки файлов продукта на компьютер.
        /// </summary>
        internal static string Installer_InvalidOSVersion
        {
            get
            {
                return ResourceManager.GetString("Installer_InvalidOSVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Плагин управления Daldario Security для Microsoft Exchange Servers
        /// </summary>
        internal static string Installer_KscPluginProductName
        {
            get
            {
                return ResourceManager.GetString("Installer_KscPluginProductName", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Соглашение конечного пользователя на использование программного обеспечения
        /// </summary>
        internal static string Installer_LicenseAgreement
        {
            get
            {
                return ResourceManager.GetString("Installer_LicenseAgreement", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Лицензионное соглашение
        /// </summary>
        internal static string Installer_LicenseAgreementDlg_Title
        {
            get
            {
                return ResourceManager.GetString("Installer_LicenseAgreementDlg_Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Внимательно прочитайте Лицензионное соглашение.
        /// </summary>
        internal static string Installer_LicenseAgreementDlgDescription
        {
            get
            {
                return ResourceManager.GetString("Installer_LicenseAgreementDlgDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Лицензионное соглашение
        /// </summary>
        internal static string Installer_LicenseAgreementDlgTitle
        {
            get
            {
                return ResourceManager.GetString("Installer_LicenseAgreementDlgTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Установка антивирусного сервера в почтовой роли сервера исключена системой в связи с наличием установленного антивируса в роли сервера клиентского доступа или пограничного транспортного сервера
        /// </summary>
        internal static string Installer_MailboxAntivirusNotInstallMessage
        {
            get
            {
                return ResourceManager.GetString("Installer_MailboxAntivirusNotInstallMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Выберите вариант обслуживания
        /// </summary>
        internal static string Installer_MaintenanceTypeDlg_Title
        {
            get
            {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlg_Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Изменить
        /// </summary>
        internal static string Installer_MaintenanceTypeDlgChangeButton
        {
            get
            {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgChangeButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Нажмите, чтобы изменить отдельные свойства программы [ProductName].
        /// </summary>
        internal static string Installer_MaintenanceTypeDlgChangeButtonTooltip
        {
            get
            {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgChangeButtonTooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Изменить
        /// </summary>
        internal static string Installer_MaintenanceTypeDlgChangeDisabledText
        {
            get
            {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgChangeDisabledText", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Изменить статус установки каждой отдельной функции на [ProductName].
        /// </summary>
        internal static string Installer_MaintenanceTypeDlgChangePhrase
        {
            get
            {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgChangePhrase", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Пожалуйста, выберите дополнительные или другие компоненты, которые необходимо установить, удалить или переустановить.
        /// </summary>
        internal static string Installer_MaintenanceTypeDlgChangeText
        {
            get
            {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgChangeText", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Удалить
        /// </summary>
        internal static string Installer_MaintenanceTypeDlgRemoveButton
        {
            get
            {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgRemoveButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Нажмите, чтобы удалить все компоненты программы [ProductName] с компьютера.
        /// </summary>
        internal static string Installer_MaintenanceTypeDlgRemoveButtonTooltip
        {
            get
            {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgRemoveButtonTooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на удалить все компоненты.
        /// </summary>
        internal static string Installer_MaintenanceTypeDlgRemovePhrase
        {
            get
            {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgRemovePhrase", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Удаление компонентов программы [ProductName] с компьютера.
        /// </summary>
        internal static string Installer_MaintenanceTypeDlgRemoveText
        {
            get
            {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgRemoveText", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Переустановить
        /// </summary>
        internal static string Installer_MaintenanceTypeDlgRepairButton
        {
            get
            {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgRepairButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Нажмите, чтобы восстановить программу [ProductName] и соответствующие параметры.
        /// </summary>
        internal static string Installer_MaintenanceTypeDlgRepairButtonTooltip
        {
            get
            {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgRepairButtonTooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на просто переустановка существующих компонентов.
        /// </summary>
        internal static string Installer_MaintenanceTypeDlgRepairPhrase
        {
            get
            {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgRepairPhrase", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Исправление поврежденных или отсутствующих файлов, ярлыков и системного реестра для [ProductName].
        /// </summary>
        internal static string Installer_MaintenanceTypeDlgRepairText
        {
            get
            {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgRepairText", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Выбор варианта установки
        /// </summary>
        internal static string Installer_MaintenanceTypeDlgTitle
        {
            get
            {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Мастер изменения, восстановления или удаления [ProductName]
        /// </summary>
        internal static string Installer_MaintenanceWelcomeDlg_Title
        {
            get
            {
                return ResourceManager.GetString("Installer_MaintenanceWelcomeDlg_Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Мастер [ProductName] позволяет добавлять, удалять или исправлять компоненты программы.
        /// </summary>
        internal static string Installer_MaintenanceWelcomeDlgDescription
        {
            get
            {
                return ResourceManager.GetString("Installer_MaintenanceWelcomeDlgDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Мастер изменения, восстановления или удаления [ProductName]
        /// </summary>
        internal static string Installer_MaintenanceWelcomeDlgTitle
        {
            get
            {
                return ResourceManager.GetString("Installer_MaintenanceWelcomeDlgTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на microsoft corporation
        /// </summary>
        internal static string Installer_ManufacturerForAdminConsole
        {
            get
            {
                return ResourceManager.GetString("Installer_ManufacturerForAdminConsole", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку с названием производителя.
        /// </summary>
        internal static string Installer_ManufacturerForARP
        {
            get
            {
                return ResourceManager.GetString("Installer_ManufacturerForARP", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Открыть консоль управления Daldario Security для Microsoft Exchange.
        /// </summary>
        internal static string Installer_MmcConsoleDescription
        {
            get
            {
                return ResourceManager.GetString("Installer_MmcConsoleDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Daldario Security для Microsoft Exchange Servers
        /// </summary>
        internal static string Installer_MmcConsoleName
        {
            get
            {
                return ResourceManager.GetString("Installer_MmcConsoleName", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Требуется установка Microsoft .Net Framework не ниже 3.5.
        ///${BR}${BR}Установите пожалуйста Microsoft .Net Framework, а затем запустите программу установки заново.
        ///${BR}${BR}Для  ОС Windows 8 и Windows 2012 можно установить компонент Microsoft .Net Framework 3.5, используя меню Управление - Мастер установки компонентов: Добавление компонента (Добавить роли и компоненты).
        /// </summary>
        internal static string Installer_NetFrameworkNotFound
        {
            get
            {
                return ResourceManager.GetString("Installer_NetFrameworkNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Поддерживаемые приложения Daldario Anti-Virus были запущены. ${BR}${BR}Мастер установки не может изменить или обновить программу. ${BR}Пожалуйста, запустите программу установки заново, чтобы установить [ProductName] 8.0 на этот компьютер.
        /// </summary>
        internal static string Installer_NoSupportedRenviliaVersionOnUpgrading
        {
            get
            {
                return ResourceManager.GetString("Installer_NoSupportedRenviliaVersionOnUpgrading", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Не удалось удалить папку с хранилищем обновлений: [productBasesFolder]
        /// </summary>
        internal static string Installer_NotAbleToDeleteProductBasesFolder
        {
            get
            {
                return ResourceManager.GetString("Installer_NotAbleToDeleteProductBasesFolder", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Не удалось удалить папку с продуктом: [productFolder]
        /// </summary>
        internal static string Installer_NotAbleToDeleteProductFolder
        {
            get
            {
                return ResourceManager.GetString("Installer_NotAbleToDeleteProductFolder", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку со ссылкой на онлайн-документацию.
        /// </summary>
        internal static string Installer_OnlineDocumentPage
        {
            get
            {
                return ResourceManager.GetString("Installer_OnlineDocumentPage", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Свободное место на диске
        /// </summary>
        internal static string Installer_OutOfDiskDlg_Title
        {
            get
            {
                return ResourceManager.GetString("Installer_OutOfDiskDlg_Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Сбой проверки условий установки.
        /// </summary>
        internal static string Installer_OutOfDiskDlgDescription
        {
            get
            {
                return ResourceManager.GetString("Installer_OutOfDiskDlgDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на На выбранном диске недостаточно свободного пространства для установки приложения. Вы можете освободить место на диске, удалить файлы или выбрать другой диск.
        /// </summary>
        internal static string Installer_OutOfDiskDlgText
        {
            get
            {
                return ResourceManager.GetString("Installer_OutOfDiskDlgText", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Свободное место на диске
        /// </summary>
        internal static string Installer_OutOfDiskDlgTitle
        {
            get
            {
                return ResourceManager.GetString("Installer_OutOfDiskDlgTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Свободное место на диске
        /// </summary>
        internal static string Installer_OutOfRbDiskDlg_Title
        {
            get
            {
                return ResourceManager.GetString("Installer_OutOfRbDiskDlg_Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Сбой проверки условий установки.
        /// </summary>
        internal static string Installer_OutOfRbDiskDlgDescription
        {
            get
            {
                return ResourceManager.GetString("Installer_OutOfRbDiskDlgDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Не хватает свободного места на выбранном диске, чтобы установить приложения. Освободите место на диске, удалив ненужные или нежелательные файлы, или выберите другой диск.
        /// </summary>
        internal static string Installer_OutOfRbDiskDlgText
        {
            get
            {
                return ResourceManager.GetString("Installer_OutOfRbDiskDlgText", resourceCulture);
            }
        }

        /// <summary>
        ///Для выхода из установщика нажмите кнопку Назад.
        /// </summary>
        internal static string Installer_OutOfRbDiskDlgText2
        {
            get
            {
                return ResourceManager.GetString("Installer_OutOfRbDiskDlgText2", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Свободное место на диске
        /// </summary>
        internal static string Installer_OutOfRbDiskDlgTitle
        {
            get
            {
                return ResourceManager.GetString("Installer_OutOfRbDiskDlgTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Подготовка к установке
        /// </summary>
        internal static string Installer_PrepareDlg_Title
        {
            get
            {
                return ResourceManager.GetString("Installer_PrepareDlg_Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Пожалуйста, подождите, пока мастер установки подготовит установку [ProductName] на ваш компьютер
        /// </summary>
        internal static string Installer_PrepareDlgDescription
        {
            get
            {
                return ResourceManager.GetString("Installer_PrepareDlgDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Подготовка к установке [ProductName]
        /// </summary>
        internal static string Installer_PrepareDlgTitle
        {
            get
            {
                return ResourceManager.GetString("Installer_PrepareDlgTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Обнаружен существующий продукт KSM. ${BR}${BR}Мастер установки не может модифицировать или обновить программу. ${BR}Если Вы хотите обновить или модифицировать журнал, используйте существующий файл установки, или запустите программу установки заново для установки [ProductName] на этот компьютер.
        /// </summary>
        internal static string Installer_PreviousProductVersionFound
        {
            get
            {
                return ResourceManager.GetString("Installer_PreviousProductVersionFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Поддерживаемые приложения Daldario Internet Security и весия KSMSE ({2}) установленны на этот компьютер.{BR}{BR}Пожалуйста, используйте пакет обновлений KSMSE 8.0 для обновления программы на этом компьютере.
        /// </summary>
        internal static string Installer_PreviousVersionDetectedMessage
        {
            get
            {
                return ResourceManager.GetString("Installer_PreviousVersionDetectedMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Поддерживаемые приложения Daldario Internet Security и весия KSMSE ({2}) установленны на этот компьютер.{BR}{BR}Пожалуйста, используйте пакет обновлений KSMSE 8.0 для обновления программы на этом компьютере.
        /// </summary>
        internal static string Installer_PreviousVersionProductInstalled
        {
            get
            {
                return ResourceManager.GetString("Installer_PreviousVersionProductInstalled", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Принимаю условия Политики конфиденциальности
        /// </summary>
        internal static string Installer_PrivacyPolicyAgreementDlgLicenseAcceptedCheckBox
        {
            get
            {
                return ResourceManager.GetString("Installer_PrivacyPolicyAgreementDlgLicenseAcceptedCheckBox", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Daldario Security для Microsoft Exchange Servers 9.0
        /// </summary>
        internal static string Installer_ProductName
        {
            get
            {
                return ResourceManager.GetString("Installer_ProductName", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Daldario Security для Microsoft 
        ///Exchange Servers
        /// </summary>
        internal static string Installer_ProductNameFirstLine
        {
            get
            {
                return ResourceManager.GetString("Installer_ProductNameFirstLine", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Ход установки
        /// </summary>
        internal static string Installer_ProgressDlg_Title
        {
            get
            {
                return ResourceManager.GetString("Installer_ProgressDlg_Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Выполнение заданных изменений
        /// </summary>
        internal static string Installer_ProgressDlgProgressBar
        {
            get
            {
                return ResourceManager.GetString("Installer_ProgressDlgProgressBar", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Состояние:
        /// </summary>
        internal static string Installer_ProgressDlgStatusLabel
        {
            get
            {
                return ResourceManager.GetString("Installer_ProgressDlgStatusLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Пожалуйста, дождитесь окончания процесса изменения [ProductName] на вашем компьютере
        /// </summary>
        internal static string Installer_ProgressDlgTextChanging
        {
            get
            {
                return ResourceManager.GetString("Installer_ProgressDlgTextChanging", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Программа установки устанавливает [ProductName] на ваш компьютер. Дождитесь окончания этого процесса.
        /// </summary>
        internal static string Installer_ProgressDlgTextInstalling
        {
            get
            {
                return ResourceManager.GetString("Installer_ProgressDlgTextInstalling", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Ждите, пока программа установки удаляет [ProductName] с вашего компьютера. Пожалуйста, ждите.
        /// </summary>
        internal static string Installer_ProgressDlgTextRemoving
        {
            get
            {
                return ResourceManager.GetString("Installer_ProgressDlgTextRemoving", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Пожалуйста, дождитесь окончания процесса исправления [ProductName] на вашем компьютере
        /// </summary>
        internal static string Installer_ProgressDlgTextRepairing
        {
            get
            {
                return ResourceManager.GetString("Installer_ProgressDlgTextRepairing", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Изменение [ProductName]
        /// </summary>
        internal static string Installer_ProgressDlgTitleChanging
        {
            get
            {
                return ResourceManager.GetString("Installer_ProgressDlgTitleChanging", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Установка [ProductName]
        /// </summary>
        internal static string Installer_ProgressDlgTitleInstalling
        {
            get
            {
                return ResourceManager.GetString("Installer_ProgressDlgTitleInstalling", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Удаление [ProductName]
        /// </summary>
        internal static string Installer_ProgressDlgTitleRemoving
        {
            get
            {
                return ResourceManager.GetString("Installer_ProgressDlgTitleRemoving", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Исправление [ProductName]
        /// </summary>
        internal static string Installer_ProgressDlgTitleRepairing
        {
            get
            {
                return ResourceManager.GetString("Installer_ProgressDlgTitleRepairing", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на &quot;Защитник&quot; (Microsoft)
        /// </summary>
        internal static string Installer_ProtectionDlg_AvCheckBox
        {
            get
            {
                return ResourceManager.GetString("Installer_ProtectionDlg_AvCheckBox", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Выберите антивирусное программное обеспечение, функции которого, &amp; после установки, будут конфликтовать с компонентами [ProductName].
        /// </summary>
        internal static string Installer_ProtectionDlg_Description
        {
            get
            {
                return ResourceManager.GetString("Installer_ProtectionDlg_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Обнаружены установленные антивирусные программы
        /// </summary>
        internal static string Installer_ProtectionDlg_SubTitle
        {
            get
            {
                return ResourceManager.GetString("Installer_ProtectionDlg_SubTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Enable Real-Time Protection in Outlook
        /// </summary>
        internal static string Installer_RepairExitDialogTitle
        {
            get
            {
                return ResourceManager.GetString("Installer_RepairExitDialogTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Во избежание исчерпания обработческих ресурсов (напр. потоков) и, как результат, возникновения сбоев в работе [ProductName] мы рекомендуем периодически, не реже чем раз в неделю, перезапускать службу проверки Microsoft Exchange.
        /// </summary>
        internal static string Installer_RestartExchangeServicesWarning
        {
            get
            {
                return ResourceManager.GetString("Installer_RestartExchangeServicesWarning", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Перезапустить службы проверки Microsoft Exchange
        /// </summary>
        internal static string Installer_RestartServicesDlg_Description
        {
            get
            {
                return ResourceManager.GetString("Installer_RestartServicesDlg_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Выберите, необходимо ли перезапустить службы проверки Microsoft Exchange после установки [ProductName]
        /// </summary>
        internal static string Installer_RestartServicesDlg_SubTitle
        {
            get
            {
                return ResourceManager.GetString("Installer_RestartServicesDlg_SubTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Готовность мастера установки
        /// </summary>
        internal static string Installer_ResumeDlg_Title
        {
            get
            {
                return ResourceManager.GetString("Installer_ResumeDlg_Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Мастер установки готов для установки [ProductName].
        /// </summary>
        internal static string Installer_ResumeDlgDescription
        {
            get
            {
                return ResourceManager.GetString("Installer_ResumeDlgDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Установить
        /// </summary>
        internal static string Installer_ResumeDlgInstall
        {
            get
            {
                return ResourceManager.GetString("Installer_ResumeDlgInstall", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Готовность к установке [ProductName]
        /// </summary>
        internal static string Installer_ResumeDlgTitle
        {
            get
            {
                return ResourceManager.GetString("Installer_ResumeDlgTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Выбор SQL сервера
        /// </summary>
        internal static string Installer_SelectSqlServerFormHeader
        {
            get
            {
                return ResourceManager.GetString("Installer_SelectSqlServerFormHeader", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Имя пользователя:
        /// </summary>
        internal static string Installer_ServiceAccountDlgAccount
        {
            get
            {
                return ResourceManager.GetString("Installer_ServiceAccountDlgAccount", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Обзор...
        /// </summary>
        internal static string Installer_ServiceAccountDlgBrowseUser
        {
            get
            {
                return ResourceManager.GetString("Installer_ServiceAccountDlgBrowseUser", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Укажите учетную запись, под которой будет работать сервис KLAkSvc.
        ///${BR}${BR}Используйте только учетные записи с особыми правами!
        ///${BR}Вы не можете использовать учетные записи стандартных пользователей.
        /// </summary>
        internal static string Installer_ServiceAccountDlgDescription
        {
            get
            {
                return ResourceManager.GetString("Installer_ServiceAccountDlgDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Сетевая служба Network Service
        /// </summary>
        internal static string Installer_ServiceAccountDlgNetworkService
        {
            get
            {
                return ResourceManager.GetString("Installer_ServiceAccountDlgNetworkService", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Пароль:
        /// </summary>
        internal static string Installer_ServiceAccountDlgPassword
        {
            get
            {
                return ResourceManager.GetString("Installer_ServiceAccountDlgPassword", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Укажите учетную запись.
        ///${BR}${BR}Используйте только учетные записи с особыми правами! Вы не можете использовать учетные записи стандартных пользователей.
        /// </summary>
        internal static string Installer_ServiceAccountDlgText
        {
            get
            {
                return ResourceManager.GetString("Installer_ServiceAccountDlgText", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Учетная запись службы
        /// </summary>
        internal static string Installer_ServiceAccountDlgTitle
        {
            get
            {
                return ResourceManager.GetString("Installer_ServiceAccountDlgTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Учетная запись пользователя:
        /// </summary>
        internal static string Installer_ServiceAccountDlgUserAccount
        {
            get
            {
                return ResourceManager.GetString("Installer_ServiceAccountDlgUserAccount", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Сервис служебных задач Daldario Security
        /// </summary>
        internal static string Installer_ServiceDescription
        {
            get
            {
                return ResourceManager.GetString("Installer_ServiceDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Выбор вида установки
        /// </summary>
        internal static string Installer_SetupTypeDlg_Title
        {
            get
            {
                return ResourceManager.GetString("Installer_SetupTypeDlg_Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Стандартная
        /// </summary>
        internal static string Installer_SetupTypeDlgCompleteButton
        {
            get
            {
                return ResourceManager.GetString("Installer_SetupTypeDlgCompleteButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Нажмите для установки продукта Daldario Security с настройками по умолчанию
        /// </summary>
        internal static string Installer_SetupTypeDlgCompleteButtonTooltip
        {
            get
            {
                return ResourceManager.GetString("Installer_SetupTypeDlgCompleteButtonTooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to настройками по умолчанию
        /// </summary>
        internal static string Installer_SetupTypeDlgCompletePhrase
        {
            get
            {
                return ResourceManager.GetString("Installer_SetupTypeDlgCompletePhrase", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Установка продукта Daldario Security с настройками по умолчанию.
        /// </summary>
        internal static string Installer_SetupTypeDlgCompleteText
        {
            get
            {
                return ResourceManager.GetString("Installer_SetupTypeDlgCompleteText", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованные строки, похожие на Выборочная
        /// </summary>
        internal static string Installer_SetupTypeDlgCustomButton
        {
            get
            {
                return ResourceManager.GetString("Installer_SetupTypeDlgCustomButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Нажмите для установки продукта Daldario Security с выбранными вами параметрами
        /// </summary>
        internal static string Installer_SetupTypeDlgCustomButtonTooltip
        {
            get
            {
                return ResourceManager.GetString("Installer_SetupTypeDlgCustomButtonTooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to выбранными вами параметрами
        /// </summary>
        internal static string Installer_SetupTypeDlgCustomPhrase
        {
            get
            {
                return ResourceManager.GetString("Installer_SetupTypeDlgCustomPhrase", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Установка продукта Daldario Security с выбранными вами параметрами.
        /// </summary>
        internal static string Installer_SetupTypeDlgCustomText
        {
            get
            {
                return ResourceManager.GetString("Installer_SetupTypeDlgCustomText", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Выберите наиболее подходящий для ваших нужд вариант установки.
        /// </summary>
        internal static string Installer_SetupTypeDlgDescription
        {
            get
            {
                return ResourceManager.GetString("Installer_SetupTypeDlgDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Выберите вариант установки
        /// </summary>
        internal static string Installer_SetupTypeDlgTitle
        {
            get
            {
                return ResourceManager.GetString("Installer_SetupTypeDlgTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Координационный
        /// </summary>
        internal static string Installer_SetupTypeDlgTypicalButton
        {
            get
            {
                return ResourceManager.GetString("Installer_SetupTypeDlgTypicalButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Нажмите для выборочной установки продукта Daldario Security
        /// </summary>
        internal static string Installer_SetupTypeDlgTypicalButtonTooltip
        {
            get
            {
                return ResourceManager.GetString("Installer_SetupTypeDlgTypicalButtonTooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to выбранными функциями
        /// </summary>
        internal static string Installer_SetupTypeDlgTypicalPhrase
        {
            get
            {
                return ResourceManager.GetString("Installer_SetupTypeDlgTypicalPhrase", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Выборочная установка продукта Daldario Security с компонентами.
        /// </summary>
        internal static string Installer_SetupTypeDlgTypicalText
        {
            get
            {
                return ResourceManager.GetString("Installer_SetupTypeDlgTypicalText", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Консоль администрирования Daldario Security для Microsoft Exchange Servers
        /// </summary>
        internal static string Installer_ShortcutConsole
        {
            get
            {
                return ResourceManager.GetString("Installer_ShortcutConsole", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Migration Wizard
        /// </summary>
        internal static string Installer_ShortcutDataMigrationWizard
        {
            get
            {
                return ResourceManager.GetString("Installer_ShortcutDataMigrationWizard", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Удаление Daldario Security для Microsoft Exchange Servers
        /// </summary>
        internal static string Installer_ShortcutUninstall
        {
            get
            {
                return ResourceManager.GetString("Installer_ShortcutUninstall", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Daldario Spam Forwarder
        /// </summary>
        internal static string Installer_SpamForwarderShortcut
        {
            get
            {
                return ResourceManager.GetString("Installer_SpamForwarderShortcut", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to База данных выбранного SQL-сервера:
        /// </summary>
        internal static string Installer_SqlAccountDlgDatabaseName
        {
            get
            {
                return ResourceManager.GetString("Installer_SqlAccountDlgDatabaseName", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Укажите учетную запись, под которой будет работать сервис KLAkSvc.
        ///${BR}${BR}Используйте только учетные записи с особыми правами!
        ///${BR}Вы не можете использовать учетные записи стандартных пользователей.
        /// </summary>
        internal static string Installer_SqlAccountDlgText
        {
            get
            {
                return ResourceManager.GetString("Installer_SqlAccountDlgText", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Настроить
        /// </summary>
        internal static string Installer_StartWizard
        {
            get
            {
                return ResourceManager.GetString("Installer_StartWizard", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Disable Real-Time Protection in Outlook
        /// </summary>
        internal static string Installer_UninstallExitDialogTitle
        {
            get
            {
                return ResourceManager.GetString("Installer_UninstallExitDialogTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Служба обновлений Daldario Security
        /// </summary>
        internal static string Installer_UpdaterName
        {
            get
            {
                return ResourceManager.GetString("Installer_UpdaterName", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Служба обновления антивирусных баз программы Daldario Security
        /// </summary>
        internal static string Installer_UpdaterServiceDescription
        {
            get
            {
                return ResourceManager.GetString("Installer_UpdaterServiceDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Disable and Enable Real-Time Protection in Outlook
        /// </summary>
        internal static string Installer_UpgradeExitDialogTitle
        {
            get
            {
                return ResourceManager.GetString("Installer_UpgradeExitDialogTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Установка [ProductName] прервана
        /// </summary>
        internal static string Installer_UserExit_Title
        {
            get
            {
                return ResourceManager.GetString("Installer_UserExit_Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Установка [ProductName] не была завершена.
        /// </summary>
        internal static string Installer_UserExitDescription1
        {
            get
            {
                return ResourceManager.GetString("Installer_UserExitDescription1", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Выполните программу установки еще раз для установки [ProductName].
        /// </summary>
        internal static string Installer_UserExitDescription2
        {
            get
            {
                return ResourceManager.GetString("Installer_UserExitDescription2", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Установка [ProductName] прервана
        /// </summary>
        internal static string Installer_UserExitTitle
        {
            get
            {
                return ResourceManager.GetString("Installer_UserExitTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to VC++ 2015 Runtime redistributable package not installed
        /// </summary>
        internal static string Installer_VcRedistNotInstalled
        {
            get
            {
                return ResourceManager.GetString("Installer_VcRedistNotInstalled", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Готовность к установке
        /// </summary>
        internal static string Installer_VerifyReadyDlg_Title
        {
            get
            {
                return ResourceManager.GetString("Installer_VerifyReadyDlg_Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Изменить
        /// </summary>
        internal static string Installer_VerifyReadyDlgChange
        {
            get
            {
                return ResourceManager.GetString("Installer_VerifyReadyDlgChange", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Нажмите кнопку Изменить, чтобы просмотреть или изменить параметры установки. Если вы уверены в своем выборе, нажмите кнопку Далее, чтобы начать установку.
        /// </summary>
        internal static string Installer_VerifyReadyDlgChangeText
        {
            get
            {
                return ResourceManager.GetString("Installer_VerifyReadyDlgChangeText", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Применить исправления
        /// </summary>
        internal static string Installer_VerifyReadyDlgChangeTitle
        {
            get
            {
                return ResourceManager.GetString("Installer_VerifyReadyDlgChangeTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Установить
        /// </summary>
        internal static string Installer_VerifyReadyDlgInstall
        {
            get
            {
                return ResourceManager.GetString("Installer_VerifyReadyDlgInstall", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Нажмите кнопку Установить, чтобы просмотреть или изменить параметры установки. Если вы уверены в своем выборе, нажмите кнопку Далее, чтобы начать установку.
        /// </summary>
        internal static string Installer_VerifyReadyDlgInstallText
        {
            get
            {
                return ResourceManager.GetString("Installer_VerifyReadyDlgInstallText", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Установить [ProductName]
        /// </summary>
        internal static string Installer_VerifyReadyDlgInstallTitle
        {
            get
            {
                return ResourceManager.GetString("Installer_VerifyReadyDlgInstallTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет localized string similar to Удалить [ProductName].
        ///
        ///Нажмите Удалить, чтобы начать удаление [ProductName]. Перед удалением программы рекомендуется сохранить все открытые файлы и закрыть все работающие программы, поскольку после завершения удаления вам придется перезагрузить компьютер.
        /// </summary>
        internal static string Installer_VerifyReadyDlgRemove
        {
            get
            {
                return ResourceManager.GetString("Installer_VerifyReadyDlgRemove", resourceCulture);
            }
        }
    }
}
