#pragma warning disable 1591

namespace EnterpriseResources.Properties {
    
    
    /// <summary>
    ///   Класс ресурса со строгим типом для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс был автоматически создан средством StronglyTypedResourceBuilder
    // класс с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    public partial class Resources {
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Провалилась загрузка выборок из файлов. Попробуйте перезапустить службу и заново загрузить выборки.
        /// </summary>
        public static string DlpCategory_FingerprintingDatabaseErrorSuggestion {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingDatabaseErrorSuggestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дубликат файла.
        /// </summary>
        public static string DlpCategory_FingerprintingDuplicateFiles {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingDuplicateFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пропущены из-за ошибок: {0}.
        /// </summary>
        public static string DlpCategory_FingerprintingEdit_SkippedDueToError {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingEdit_SkippedDueToError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обработаны успешно: {0}.
        /// </summary>
        public static string DlpCategory_FingerprintingEdit_SuccessProcessed {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingEdit_SuccessProcessed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Результат операции.
        /// </summary>
        public static string DlpCategory_FingerprintingEditOperationResults {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingEditOperationResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузка выборки прервана пользователем.
        /// </summary>
        public static string DlpCategory_FingerprintingFileImportCacelled {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingFileImportCacelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на При обработке файлов возникли ошибки:.
        /// </summary>
        public static string DlpCategory_FingerprintingFileImportError {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingFileImportError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузка файлов-выборок завершена.
        /// </summary>
        public static string DlpCategory_FingerprintingFileImportFinish {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingFileImportFinish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузка файлов-выборок продолжается.
        /// </summary>
        public static string DlpCategory_FingerprintingFileImportStart {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingFileImportStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Список загружаемых файлов пуст.
        /// </summary>
        public static string DlpCategory_FingerprintingFileListIsEmptyError {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingFileListIsEmptyError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файлы-выборки.
        /// </summary>
        public static string DlpCategory_FingerprintingFileNameColumnHeader {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingFileNameColumnHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загружено {0} файлов.
        /// </summary>
        public static string DlpCategory_FingerprintingImport_Loaded {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingImport_Loaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пропущены из-за нехватки ресурсов:.
        /// </summary>
        public static string DlpCategory_FingerprintingImport_SkippedDueToError {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingImport_SkippedDueToError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка источника файлов.
        /// </summary>
        public static string DlpCategory_FingerprintingImportErrorHeader {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingImportErrorHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно получить доступ к файлу.
        /// </summary>
        public static string DlpCategory_FingerprintingImportFileAccessErrorDescription {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingImportFileAccessErrorDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка обработки файла.
        /// </summary>
        public static string DlpCategory_FingerprintingImportGeneralErrorDescription {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingImportGeneralErrorDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Недостаточно данных для анализа. Минимальное количество символов - {0}.
        /// </summary>
        public static string DlpCategory_FingerprintingImportNotEnoughDataErrorDescriptionWithParam {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingImportNotEnoughDataErrorDescriptionWithParam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл защищен паролем.
        /// </summary>
        public static string DlpCategory_FingerprintingImportPasswordProtectedErrorDescription {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingImportPasswordProtectedErrorDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обработка файла прервана из-за тайм-аута.
        /// </summary>
        public static string DlpCategory_FingerprintingImportTimeoutErrorDescription {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingImportTimeoutErrorDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Слишком большой файл.
        /// </summary>
        public static string DlpCategory_FingerprintingImportTooBigFileErrorDescription {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingImportTooBigFileErrorDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обработка файлов прервана пользователем.
        /// </summary>
        public static string DlpCategory_FingerprintingModificationCancel {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingModificationCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на выборок не прошли валидацию.
        /// </summary>
        public static string DlpCategory_Import_CsvValidation {
            get {
                return ResourceManager.GetString("DlpCategory_Import_CsvValidation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузка файлов.
        /// </summary>
        public static string DlpCategory_Import_FirstStepHeader {
            get {
                return ResourceManager.GetString("DlpCategory_Import_FirstStepHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подготовка к загрузке.
        /// </summary>
        public static string DlpCategory_Import_SecondStepHeader {
            get {
                return ResourceManager.GetString("DlpCategory_Import_SecondStepHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выражение «{0}» составлено неверно.
        /// </summary>
        public static string DlpCategory_InvalidKeywordSyntax {
            get {
                return ResourceManager.GetString("DlpCategory_InvalidKeywordSyntax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ключевые слова и выражения.
        /// </summary>
        public static string DlpCategory_KeywordsCategory {
            get {
                return ResourceManager.GetString("DlpCategory_KeywordsCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Категория ключевых слов.
        /// </summary>
        public static string DlpCategory_KeywordsCategoryType {
            get {
                return ResourceManager.GetString("DlpCategory_KeywordsCategoryType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ключевые слова не указаны.
        /// </summary>
        public static string DlpCategory_KeywordsNotSpecified {
            get {
                return ResourceManager.GetString("DlpCategory_KeywordsNotSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ключевые слова включают строку, которая содержит более 250 символов.
        /// </summary>
        public static string DlpCategory_KeywordsTextContainsLineThatIsTooLong {
            get {
                return ResourceManager.GetString("DlpCategory_KeywordsTextContainsLineThatIsTooLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Название.
        /// </summary>
        public static string DlpCategory_Name {
            get {
                return ResourceManager.GetString("DlpCategory_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В базе данных существует другая категория с таким же названием.
        /// </summary>
        public static string DlpCategory_NameIsNotUnique {
            get {
                return ResourceManager.GetString("DlpCategory_NameIsNotUnique", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Название не указано.
        /// </summary>
        public static string DlpCategory_NameNotSpecified {
            get {
                return ResourceManager.GetString("DlpCategory_NameNotSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Найдено {0} хеш с одинаковыми значениями..
        /// </summary>
        public static string DlpCategory_QuoteCategoryDetectionThresholdInHashesCount {
            get {
                return ResourceManager.GetString("DlpCategory_QuoteCategoryDetectionThresholdInHashesCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загружено файлов или размер загруженных файлов не достигает значения категории детектирования..
        /// </summary>
        public static string DlpCategory_QuoteFilesNotPassThresholdLimitWarning {
            get {
                return ResourceManager.GetString("DlpCategory_QuoteFilesNotPassThresholdLimitWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выборка.
        /// </summary>
        public static string DlpCategory_QuoteFingerprinting {
            get {
                return ResourceManager.GetString("DlpCategory_QuoteFingerprinting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отсутствующие в тексте выражения из цитируемого документа.
        /// </summary>
        public static string DlpCategory_QuoteFingerprintingDescription {
            get {
                return ResourceManager.GetString("DlpCategory_QuoteFingerprintingDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отсутствующие в тексте выражения из цитируемого документа.
        /// </summary>
        public static string DlpCategory_QuoteFingerprintingHelp {
            get {
                return ResourceManager.GetString("DlpCategory_QuoteFingerprintingHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Всего загружено: {0}.
        /// </summary>
        public static string DlpCategory_QuoteFingerprintingImportTotalLoadedInfo {
            get {
                return ResourceManager.GetString("DlpCategory_QuoteFingerprintingImportTotalLoadedInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Свойства выборок.
        /// </summary>
        public static string DlpCategory_QuoteFingerprintingProperties {
            get {
                return ResourceManager.GetString("DlpCategory_QuoteFingerprintingProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить файлы.
        /// </summary>
        public static string DlpCategory_QuoteFingerprintingRemoveFilesCommand {
            get {
                return ResourceManager.GetString("DlpCategory_QuoteFingerprintingRemoveFilesCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пороги[{0}; {1}].
        /// </summary>
        public static string DlpCategory_QuoteFingerprintingThresholdsColumnHeader {
            get {
                return ResourceManager.GetString("DlpCategory_QuoteFingerprintingThresholdsColumnHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка обновления данных о выборках.
        /// </summary>
        public static string DlpCategory_QuoteFingerprintingUpdateErrorHeader {
            get {
                return ResourceManager.GetString("DlpCategory_QuoteFingerprintingUpdateErrorHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Повторите попытку позднее.
        /// </summary>
        public static string DlpCategory_QuoteFingerprintingUpdateErrorSuggestion {
            get {
                return ResourceManager.GetString("DlpCategory_QuoteFingerprintingUpdateErrorSuggestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файлы загружаются на сервер.
        /// </summary>
        public static string DlpCategory_QuoteFingerprintingWaitingHashCalculationMessage {
            get {
                return ResourceManager.GetString("DlpCategory_QuoteFingerprintingWaitingHashCalculationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Необходимо подтверждение на удаление категорий.
        /// </summary>
        public static string DlpCategory_RemoveConfirmationMessage {
            get {
                return ResourceManager.GetString("DlpCategory_RemoveConfirmationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подготовка к удалению.
        /// </summary>
        public static string DlpCategory_Removing_SecondStepHeader {
            get {
                return ResourceManager.GetString("DlpCategory_Removing_SecondStepHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Expert Data.
        /// </summary>
        public static string DlpCategory_SdfCategory {
            get {
                return ResourceManager.GetString("DlpCategory_SdfCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разделитель столбцов.
        /// </summary>
        public static string DlpCategory_SdfCategoryColumnsDelimeter {
            get {
                return ResourceManager.GetString("DlpCategory_SdfCategoryColumnsDelimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Детектирование на основе оценки сходства.
        /// </summary>
        public static string DlpCategory_SdfCategoryColumnsDetectThreshold {
            get {
                return ResourceManager.GetString("DlpCategory_SdfCategoryColumnsDetectThreshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Expert Data.
        /// </summary>
        public static string DlpCategory_SdfCategoryFileDialog {
            get {
                return ResourceManager.GetString("DlpCategory_SdfCategoryFileDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Свойства категории Expert Data.
        /// </summary>
        public static string DlpCategory_SdfCategoryFileProperties {
            get {
                return ResourceManager.GetString("DlpCategory_SdfCategoryFileProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Название файла.
        /// </summary>
        public static string DlpCategory_SdfCategoryFileTitle {
            get {
                return ResourceManager.GetString("DlpCategory_SdfCategoryFileTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Категория Expert Data содержит выражения из табличных данных. Она позволяет детектировать строки таблиц, состоящие из более чем одного значения..
        /// </summary>
        public static string DlpCategory_SdfCategoryHelp {
            get {
                return ResourceManager.GetString("DlpCategory_SdfCategoryHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Экспорт отменен пользователем.
        /// </summary>
        public static string DlpCategory_SdfCategoryImportCancelled {
            get {
                return ResourceManager.GetString("DlpCategory_SdfCategoryImportCancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Импорт Expert Data.
        /// </summary>
        public static string DlpCategory_SdfCategoryImportErrorHeader {
            get {
                return ResourceManager.GetString("DlpCategory_SdfCategoryImportErrorHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка импорта данных.
        /// </summary>
        public static string DlpCategory_SdfCategoryImportErrorMessage {
            get {
                return ResourceManager.GetString("DlpCategory_SdfCategoryImportErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Детектирование на основе по количеству совпадений.
        /// </summary>
        public static string DlpCategory_SdfCategoryRowsDetectThreshold {
            get {
                return ResourceManager.GetString("DlpCategory_SdfCategoryRowsDetectThreshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на категория Expert Data.
        /// </summary>
        public static string DlpCategory_SdfCategoryType {
            get {
                return ResourceManager.GetString("DlpCategory_SdfCategoryType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Без обработки.
        /// </summary>
        public static string DlpCategory_SpecialReceiversCategory {
            get {
                return ResourceManager.GetString("DlpCategory_SpecialReceiversCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В процентах от общего объема защищаемых данных:.
        /// </summary>
        public static string DlpCategory_TemplateCategoryMatchingPercent {
            get {
                return ResourceManager.GetString("DlpCategory_TemplateCategoryMatchingPercent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Начинать детектирование, когда хеш совпадает менее чем для следующего процента ресурса.
        /// </summary>
        public static string DlpCategory_TemplateCategoryMaximalMatchingPercent {
            get {
                return ResourceManager.GetString("DlpCategory_TemplateCategoryMaximalMatchingPercent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Начинать детектирование, когда хеш совпадает минимум для следующего процента ресурса.
        /// </summary>
        public static string DlpCategory_TemplateCategoryMinimalMatchingPercent {
            get {
                return ResourceManager.GetString("DlpCategory_TemplateCategoryMinimalMatchingPercent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на По частям.
        /// </summary>
        public static string DlpCategory_TemplateFingerprinting {
            get {
                return ResourceManager.GetString("DlpCategory_TemplateFingerprinting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Категория позволяет детектировать сообщения при совпадении заранее указанного процента от объема данных защищаемого ресурса.
        /// </summary>
        public static string DlpCategory_TemplateFingerprintingDescription {
            get {
                return ResourceManager.GetString("DlpCategory_TemplateFingerprintingDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Категория позволяет детектировать сообщения при совпадении заранее указанного процента от объема данных защищаемого ресурса.
        /// </summary>
        public static string DlpCategory_TemplateFingerprintingHelp {
            get {
                return ResourceManager.GetString("DlpCategory_TemplateFingerprintingHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Длина текста для ключевых слов и выражений слишком велика.
        /// </summary>
        public static string DlpCategory_TotalKeywordsTextLengthIsTooLarge {
            get {
                return ResourceManager.GetString("DlpCategory_TotalKeywordsTextLengthIsTooLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цитируемые файлы.
        /// </summary>
        public static string DlpCategoryPreview_ExcludedSubcategories {
            get {
                return ResourceManager.GetString("DlpCategoryPreview_ExcludedSubcategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Использует категории.
        /// </summary>
        public static string DlpCategoryPreview_IncludedSubcategories {
            get {
                return ResourceManager.GetString("DlpCategoryPreview_IncludedSubcategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Похоже на.
        /// </summary>
        public static string DlpContext_Fingerprinting_LooksLike {
            get {
                return ResourceManager.GetString("DlpContext_Fingerprinting_LooksLike", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все категории.
        /// </summary>
        public static string DlpDashboard_AllCategoriesText {
            get {
                return ResourceManager.GetString("DlpDashboard_AllCategoriesText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбрать категории.
        /// </summary>
        public static string DlpDashboard_CategoriesList_DialogTitle {
            get {
                return ResourceManager.GetString("DlpDashboard_CategoriesList_DialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Категории не выбраны.
        /// </summary>
        public static string DlpDashboard_CategoriesNotSelectedText {
            get {
                return ResourceManager.GetString("DlpDashboard_CategoriesNotSelectedText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Избранные категории.
        /// </summary>
        public static string DlpDashboard_ChoosenCategories {
            get {
                return ResourceManager.GetString("DlpDashboard_ChoosenCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закрытые инциденты по категориям.
        /// </summary>
        public static string DlpDashboard_ClosedCategoriesStatisticsHeader {
            get {
                return ResourceManager.GetString("DlpDashboard_ClosedCategoriesStatisticsHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Модуль Traffic Monitor.
        /// </summary>
        public static string DlpDashboard_DlpModule {
            get {
                return ResourceManager.GetString("DlpDashboard_DlpModule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Модуль неактивен.
        /// </summary>
        public static string DlpDashboard_DlpModuleDisabled {
            get {
                return ResourceManager.GetString("DlpDashboard_DlpModuleDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Модуль активен.
        /// </summary>
        public static string DlpDashboard_DlpModuleEnabled {
            get {
                return ResourceManager.GetString("DlpDashboard_DlpModuleEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Затронут {0}.
        /// </summary>
        public static string DlpDashboard_DlpModuleError_AffectedServerFqdnList {
            get {
                return ResourceManager.GetString("DlpDashboard_DlpModuleError_AffectedServerFqdnList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на БД Traffic Monitor не настроена.
        /// </summary>
        public static string DlpDashboard_DlpModuleErrorType_DatabaseConnection {
            get {
                return ResourceManager.GetString("DlpDashboard_DlpModuleErrorType_DatabaseConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отсутствует лицензия.
        /// </summary>
        public static string DlpDashboard_DlpModuleErrorType_License {
            get {
                return ResourceManager.GetString("DlpDashboard_DlpModuleErrorType_License", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отсутствует установленный Traffic Monitor.
        /// </summary>
        public static string DlpDashboard_DlpModuleErrorType_NotInstalled {
            get {
                return ResourceManager.GetString("DlpDashboard_DlpModuleErrorType_NotInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при проверке трафика.
        /// </summary>
        public static string DlpDashboard_DlpModuleErrorType_Scanning {
            get {
                return ResourceManager.GetString("DlpDashboard_DlpModuleErrorType_Scanning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Недоступен Traffic Monitor Server.
        /// </summary>
        public static string DlpDashboard_DlpModuleErrorType_ServerUnavailable {
            get {
                return ResourceManager.GetString("DlpDashboard_DlpModuleErrorType_ServerUnavailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Модуль работает с ошибкой: {0}.
        /// </summary>
        public static string DlpDashboard_DlpModuleWorksWithErrors {
            get {
                return ResourceManager.GetString("DlpDashboard_DlpModuleWorksWithErrors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Email ответственных сотрудников можно указать двумя способами:
        ///
        ///1. Указать прямо здесь через «;» (например, несколько email-адресов через «;»)
        ///
        ///2. На вкладке «Политики» для каждой используемой компонентом DLP политики указать свой email-адрес ответственного сотрудника..
        /// </summary>
        public static string DlpDashboard_EnterSecurityOfficersEmailsMessage {
            get {
                return ResourceManager.GetString("DlpDashboard_EnterSecurityOfficersEmailsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В таком разрезе можно просмотреть обработку инцидентов и обнаруженные нарушения.
        /// </summary>
        public static string DlpDashboard_Header {
            get {
                return ResourceManager.GetString("DlpDashboard_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0} - количество инцидентов TS-5/TS-4/TS-3.
        /// </summary>
        public static string DlpDashboard_IncidentsCountTooltip {
            get {
                return ResourceManager.GetString("DlpDashboard_IncidentsCountTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Инциденты в обработке (ОП).
        /// </summary>
        public static string DlpDashboard_IncidentsInProcessing {
            get {
                return ResourceManager.GetString("DlpDashboard_IncidentsInProcessing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В обработке.
        /// </summary>
        public static string DlpDashboard_InProcessLegend {
            get {
                return ResourceManager.GetString("DlpDashboard_InProcessLegend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новые инциденты.
        /// </summary>
        public static string DlpDashboard_NewIncidents {
            get {
                return ResourceManager.GetString("DlpDashboard_NewIncidents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новые.
        /// </summary>
        public static string DlpDashboard_NewIncidentsLegend {
            get {
                return ResourceManager.GetString("DlpDashboard_NewIncidentsLegend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нарушитель.
        /// </summary>
        public static string DlpDashboard_Node {
            get {
                return ResourceManager.GetString("DlpDashboard_Node", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открытые инциденты повышенного приоритета (TS-5/TS-4/TS-3).
        /// </summary>
        public static string DlpDashboard_OpenedHightPrioorityIncidents {
            get {
                return ResourceManager.GetString("DlpDashboard_OpenedHightPrioorityIncidents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открытые инциденты по категориям(Всего: {0}).
        /// </summary>
        public static string DlpDashboard_OpenIncidentsByCategoryTotal {
            get {
                return ResourceManager.GetString("DlpDashboard_OpenIncidentsByCategoryTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открытые инциденты.
        /// </summary>
        public static string DlpDashboard_OpenIncidentsStatistics {
            get {
                return ResourceManager.GetString("DlpDashboard_OpenIncidentsStatistics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчётный период.
        /// </summary>
        public static string DlpDashboard_ParametersButtonCaption {
            get {
                return ResourceManager.GetString("DlpDashboard_ParametersButtonCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбрать категории для построения отчета.
        /// </summary>
        public static string DlpDashboard_PickCategoriesForChart {
            get {
                return ResourceManager.GetString("DlpDashboard_PickCategoriesForChart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ложное срабатывание.
        /// </summary>
        public static string DlpDashboard_PieLegendFalsePositive {
            get {
                return ResourceManager.GetString("DlpDashboard_PieLegendFalsePositive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не нарушение.
        /// </summary>
        public static string DlpDashboard_PieLegendNotIncident {
            get {
                return ResourceManager.GetString("DlpDashboard_PieLegendNotIncident", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Другие.
        /// </summary>
        public static string DlpDashboard_PieLegendOther {
            get {
                return ResourceManager.GetString("DlpDashboard_PieLegendOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разрешён.
        /// </summary>
        public static string DlpDashboard_PieLegendResolved {
            get {
                return ResourceManager.GetString("DlpDashboard_PieLegendResolved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Всего.
        /// </summary>
        public static string DlpDashboard_PieLegendTotal {
            get {
                return ResourceManager.GetString("DlpDashboard_PieLegendTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбрать категории.
        /// </summary>
        public static string DlpDashboard_SelectCategories_ButtonCaption {
            get {
                return ResourceManager.GetString("DlpDashboard_SelectCategories_ButtonCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчетность.
        /// </summary>
        public static string DlpDashboard_Statistics {
            get {
                return ResourceManager.GetString("DlpDashboard_Statistics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Состояние DLP.
        /// </summary>
        public static string DlpDashboard_StatisticsHeader {
            get {
                return ResourceManager.GetString("DlpDashboard_StatisticsHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Инциденты:.
        /// </summary>
        public static string DlpDashboard_StatisticsIncidentsCount {
            get {
                return ResourceManager.GetString("DlpDashboard_StatisticsIncidentsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Других ошибок обработки:.
        /// </summary>
        public static string DlpDashboard_StatisticsOtherErrorsCount {
            get {
                return ResourceManager.GetString("DlpDashboard_StatisticsOtherErrorsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Месяца.
        /// </summary>
        public static string DlpDashboard_StatisticsPeriodMonth {
            get {
                return ResourceManager.GetString("DlpDashboard_StatisticsPeriodMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неделя.
        /// </summary>
        public static string DlpDashboard_StatisticsPeriodWeek {
            get {
                return ResourceManager.GetString("DlpDashboard_StatisticsPeriodWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество проверенного трафика:.
        /// </summary>
        public static string DlpDashboard_StatisticsProcessedCount {
            get {
                return ResourceManager.GetString("DlpDashboard_StatisticsProcessedCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Начальная дата отчёта.
        /// </summary>
        public static string DlpDashboard_StatisticsReportingPeriod {
            get {
                return ResourceManager.GetString("DlpDashboard_StatisticsReportingPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сообщений (вложений) проверено:.
        /// </summary>
        public static string DlpDashboard_StatisticsScannedCount {
            get {
                return ResourceManager.GetString("DlpDashboard_StatisticsScannedCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задержек обработки:.
        /// </summary>
        public static string DlpDashboard_StatisticsTimeoutErrorsCount {
            get {
                return ResourceManager.GetString("DlpDashboard_StatisticsTimeoutErrorsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нарушители за неделю.
        /// </summary>
        public static string DlpDashboard_TopViolators {
            get {
                return ResourceManager.GetString("DlpDashboard_TopViolators", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Инциденты (TS-5,TS-4,TS-3).
        /// </summary>
        public static string DlpDashboard_TopViolatorsIncidents {
            get {
                return ResourceManager.GetString("DlpDashboard_TopViolatorsIncidents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нарушитель.
        /// </summary>
        public static string DlpDashboard_Violators {
            get {
                return ResourceManager.GetString("DlpDashboard_Violators", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Действие.
        /// </summary>
        public static string DlpIncident_Action {
            get {
                return ResourceManager.GetString("DlpIncident_Action", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Архивный статус.
        /// </summary>
        public static string DlpIncident_ArchivedSubStatus {
            get {
                return ResourceManager.GetString("DlpIncident_ArchivedSubStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Категория.
        /// </summary>
        public static string DlpIncident_CategoryName {
            get {
                return ResourceManager.GetString("DlpIncident_CategoryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скопировать в буфер обмена.
        /// </summary>
        public static string DlpIncident_CopyToClipboard {
            get {
                return ResourceManager.GetString("DlpIncident_CopyToClipboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество строк из обнаруженных в данных.
        /// </summary>
        public static string DlpIncident_DetectedRowsCount {
            get {
                return ResourceManager.GetString("DlpIncident_DetectedRowsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата обнаружения.
        /// </summary>
        public static string DlpIncident_DetectionTime {
            get {
                return ResourceManager.GetString("DlpIncident_DetectionTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Номер.
        /// </summary>
        public static string DlpIncident_IncidentId {
            get {
                return ResourceManager.GetString("DlpIncident_IncidentId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Хранение инцидентов для данной политики невозможно.↵Хранение для данного вида трафика или значения выключены в настройках.↵Запись о данном инциденте нужно внести самостоятельно..
        /// </summary>
        public static string DlpIncident_IncidentStoringDroppedForPolicy {
            get {
                return ResourceManager.GetString("DlpIncident_IncidentStoringDroppedForPolicy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вперед &gt;.
        /// </summary>
        public static string DlpIncident_Next {
            get {
                return ResourceManager.GetString("DlpIncident_Next", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Политика.
        /// </summary>
        public static string DlpIncident_PolicyName {
            get {
                return ResourceManager.GetString("DlpIncident_PolicyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt; Назад.
        /// </summary>
        public static string DlpIncident_Previous {
            get {
                return ResourceManager.GetString("DlpIncident_Previous", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значимость.
        /// </summary>
        public static string DlpIncident_Severity {
            get {
                return ResourceManager.GetString("DlpIncident_Severity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Статус.
        /// </summary>
        public static string DlpIncident_Status {
            get {
                return ResourceManager.GetString("DlpIncident_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перенос инцидентов в архив.
        /// </summary>
        public static string DlpIncidentArchiving_IncidentArchivingWizardTitle {
            get {
                return ResourceManager.GetString("DlpIncidentArchiving_IncidentArchivingWizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Результаты операции.
        /// </summary>
        public static string DlpIncidentBackup_BackupResults {
            get {
                return ResourceManager.GetString("DlpIncidentBackup_BackupResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Остановить копирование файлов инцидентов?.
        /// </summary>
        public static string DlpIncidentBackup_DoCancelIncidentsBackup {
            get {
                return ResourceManager.GetString("DlpIncidentBackup_DoCancelIncidentsBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Копирование инцидентов завершено, но копий не создано. Это могло произойти из-за неверно указанных параметров или по причине отсутствия инцидентов в указанном периоде. Повторите попытку позднее и обратите внимание на сообщение в отчёте о создании копий..
        /// </summary>
        public static string DlpIncidentBackup_EmptyBackupWarningMessage {
            get {
                return ResourceManager.GetString("DlpIncidentBackup_EmptyBackupWarningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибки:.
        /// </summary>
        public static string DlpIncidentBackup_ErrorsDescription {
            get {
                return ResourceManager.GetString("DlpIncidentBackup_ErrorsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обработать не смогли: {0}.
        /// </summary>
        public static string DlpIncidentBackup_FailedToProcessIncidentsCount {
            get {
                return ResourceManager.GetString("DlpIncidentBackup_FailedToProcessIncidentsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Всего успешно сохранено: {0}..
        /// </summary>
        public static string DlpIncidentBackup_OveralSuccessfullyBackedUp {
            get {
                return ResourceManager.GetString("DlpIncidentBackup_OveralSuccessfullyBackedUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пропущены из-за архивного состояния: {0}.
        /// </summary>
        public static string DlpIncidentBackup_SkippedArchivedIncidentsCount {
            get {
                return ResourceManager.GetString("DlpIncidentBackup_SkippedArchivedIncidentsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Всего пропущено {0}:.
        /// </summary>
        public static string DlpIncidentBackup_SkippedIncidentsCount {
            get {
                return ResourceManager.GetString("DlpIncidentBackup_SkippedIncidentsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пропущено из-за статуса &quot;В обработке&quot;: {0}.
        /// </summary>
        public static string DlpIncidentBackup_SkippedInProgressIncidentsCount {
            get {
                return ResourceManager.GetString("DlpIncidentBackup_SkippedInProgressIncidentsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пропущено из-за статуса &quot;Новые&quot;: {0}.
        /// </summary>
        public static string DlpIncidentBackup_SkippedNewIncidentsCount {
            get {
                return ResourceManager.GetString("DlpIncidentBackup_SkippedNewIncidentsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, подождите, архивация будет закончена в ближайшее время.
        /// </summary>
        public static string DlpIncidentBackup_WaitForIncidentsBackup {
            get {
                return ResourceManager.GetString("DlpIncidentBackup_WaitForIncidentsBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все политики.
        /// </summary>
        public static string DlpIncidentDetailedReport_AllPolicies {
            get {
                return ResourceManager.GetString("DlpIncidentDetailedReport_AllPolicies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все пользователи.
        /// </summary>
        public static string DlpIncidentDetailedReport_AllUsers {
            get {
                return ResourceManager.GetString("DlpIncidentDetailedReport_AllUsers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подробный отчет об инцидентах.
        /// </summary>
        public static string DlpIncidentDetailedReport_Caption {
            get {
                return ResourceManager.GetString("DlpIncidentDetailedReport_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на (превышено)..
        /// </summary>
        public static string DlpIncidentDetailedReport_DetectedViolationCountMoreThanLimit {
            get {
                return ResourceManager.GetString("DlpIncidentDetailedReport_DetectedViolationCountMoreThanLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Действие.
        /// </summary>
        public static string DlpIncidentDetailedReport_IncidentAction {
            get {
                return ResourceManager.GetString("DlpIncidentDetailedReport_IncidentAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата и время.
        /// </summary>
        public static string DlpIncidentDetailedReport_IncidentDateTime {
            get {
                return ResourceManager.GetString("DlpIncidentDetailedReport_IncidentDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество обнаруженных нарушений.
        /// </summary>
        public static string DlpIncidentDetailedReport_IncidentDetectedViolationsCount {
            get {
                return ResourceManager.GetString("DlpIncidentDetailedReport_IncidentDetectedViolationsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Идентификатор.
        /// </summary>
        public static string DlpIncidentDetailedReport_IncidentId {
            get {
                return ResourceManager.GetString("DlpIncidentDetailedReport_IncidentId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ответственный.
        /// </summary>
        public static string DlpIncidentDetailedReport_IncidentManager {
            get {
                return ResourceManager.GetString("DlpIncidentDetailedReport_IncidentManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дальнейшая обработка отчёта прервана из-за превышения лимита в {0} инцидентов (соответствующего объёму памяти). Попробуйте выбрать более узкий временной интервал для составления отчёта или обратитесь к разработчикам по вопросу изменения лимита инцидентов для отчётов..
        /// </summary>
        public static string DlpIncidentDetailedReport_IncidentsCountLimitExceeded {
            get {
                return ResourceManager.GetString("DlpIncidentDetailedReport_IncidentsCountLimitExceeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Статус.
        /// </summary>
        public static string DlpIncidentDetailedReport_IncidentStatus {
            get {
                return ResourceManager.GetString("DlpIncidentDetailedReport_IncidentStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбранные категории и политики.
        /// </summary>
        public static string DlpIncidentDetailedReport_SelectedCategoriesAndPolicies {
            get {
                return ResourceManager.GetString("DlpIncidentDetailedReport_SelectedCategoriesAndPolicies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Всего инцидентов:.
        /// </summary>
        public static string DlpIncidentDetailedReport_TotalIncidentsCount {
            get {
                return ResourceManager.GetString("DlpIncidentDetailedReport_TotalIncidentsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Действия.
        /// </summary>
        public static string DlpIncidentDetails_Actions {
            get {
                return ResourceManager.GetString("DlpIncidentDetails_Actions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменить статус.
        /// </summary>
        public static string DlpIncidentDetails_ChangeStatus {
            get {
                return ResourceManager.GetString("DlpIncidentDetails_ChangeStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Буфер обмена: история операций.
        /// </summary>
        public static string DlpIncidentDetails_ClipboardHistoryHeader {
            get {
                return ResourceManager.GetString("DlpIncidentDetails_ClipboardHistoryHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество строк из обнаруженных в данных.
        /// </summary>
        public static string DlpIncidentDetails_DetectedRowsCount {
            get {
                return ResourceManager.GetString("DlpIncidentDetails_DetectedRowsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Общая информация.
        /// </summary>
        public static string DlpIncidentDetails_General {
            get {
                return ResourceManager.GetString("DlpIncidentDetails_General", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на История.
        /// </summary>
        public static string DlpIncidentDetails_History {
            get {
                return ResourceManager.GetString("DlpIncidentDetails_History", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить.
        /// </summary>
        public static string DlpIncidentFilter_Add {
            get {
                return ResourceManager.GetString("DlpIncidentFilter_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Номер инцидента введён неверно.
        /// </summary>
        public static string DlpIncidentFilter_IncidentNumberIsIncorrect {
            get {
                return ResourceManager.GetString("DlpIncidentFilter_IncidentNumberIsIncorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Искать.
        /// </summary>
        public static string DlpIncidentFilter_Search {
            get {
                return ResourceManager.GetString("DlpIncidentFilter_Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Введите один или несколько номеров инцидентов через пробел, например «1111 1037 1008».
        /// </summary>
        public static string DlpIncidentFilter_TextIsEmpty {
            get {
                return ResourceManager.GetString("DlpIncidentFilter_TextIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на после.
        /// </summary>
        public static string DlpIncidentFilterOperation_After {
            get {
                return ResourceManager.GetString("DlpIncidentFilterOperation_After", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на до.
        /// </summary>
        public static string DlpIncidentFilterOperation_Before {
            get {
                return ResourceManager.GetString("DlpIncidentFilterOperation_Before", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закрытые.
        /// </summary>
        public static string DlpIncidentFilterOperation_Closed {
            get {
                return ResourceManager.GetString("DlpIncidentFilterOperation_Closed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на содержит.
        /// </summary>
        public static string DlpIncidentFilterOperation_Contains {
            get {
                return ResourceManager.GetString("DlpIncidentFilterOperation_Contains", resourceCulture);
            }
        }
    }
}
