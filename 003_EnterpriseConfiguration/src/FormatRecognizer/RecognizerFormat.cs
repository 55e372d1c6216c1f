/*
 * Lists the file formats a recognizer can report, grouped by name prefix into executables, office
 * files, multimedia, images and archives. Each member has a fixed numeric value, and some members
 * cover several extensions, such as OfficeSpecializedVsdVssVst. The EnumLocalizerType attribute
 * ties the enum to RecognizerFormatLocalizer, and the enum itself holds no logic.
 */
namespace Enterprise.Configuration.FormatRecognizer
{
    using Enterprise.Common.Localizing;

    /// <summary>
    /// The base type is ulong because values such as 4016179591 on ExecutableWin32Pe exceed
    /// int.MaxValue of 2147483647, so the default int base would not compile.
    /// </summary>
    [EnumLocalizerType(typeof(RecognizerFormatLocalizer))]
    public enum RecognizerFormat : ulong
    {
        // Executable
        ExecutableWin32Pe = 4016179591,
        /// <summary>
        /// Values are neither sequential nor sorted within a group, so ordering comparisons between
        /// members say nothing about category; group membership shows only in the name prefix.
        /// </summary>
        ExecutableDos = 4026743725,
        ExecutableMsi = 3838288901,
        ExecutableJava = 3608595537,
        ExecutableElf = 3073500850,
        ExecutableDeb = 1616704469,
        ExecutableRpm = 3757954962,
    
        // Office documents
        OfficeDocumentsDoc = 1968618212,
        OfficeDocumentsDocx = 734946904,
        OfficeDocumentsDocm = 1175683763,
        OfficeDocumentsDot = 4135927587,
        OfficeDocumentsDotx = 776856270,
        OfficeDocumentsDotm = 1133512229,
        OfficeDocumentsPdf = 2511040462,
        OfficeDocumentsXps = 3637185992,
        OfficeDocumentsRtf = 3706563057,
        OfficeDocumentsOdt = 1902705355,
        OfficeDocumentsSxw = 455781432,
        OfficeDocumentsTxt = 3989209522,

        // Office spreadsheets
        OfficeSpreadsheetsXlsXlt = 1458611031, 
        /// <summary>
        /// Every member has an explicit value, so reordering or inserting members leaves existing
        /// numbers unchanged, while renaming a member keeps its number but changes its ToString
        /// text.
        /// </summary>
        OfficeSpreadsheetsXlsx = 2038768247,
        OfficeSpreadsheetsXlsm = 341362332,
        OfficeSpreadsheetsXlsb = 2229787405,
        OfficeSpreadsheetsXltx = 918860976,
        OfficeSpreadsheetsXltm = 1528385627,
        OfficeSpreadsheetsXlam = 1823258191,
        OfficeSpreadsheetsOds = 4010569576,

        // Office presentations
        // ppt, pot, pps
        OfficePresentationsPptPotPps = 552614417,
        // *.pptx, *.sldx
        OfficePresentationsPptxSldx = 3863791179,
        // *.sldm, *.pptm
        OfficePresentationsPptmSldm = 2341544608,
        // *.potx
        OfficePresentationsPotx = 4046856710,
        // *.potm
        OfficePresentationsPotm = 2632697581,
        // *.ppsx
        OfficePresentationsPpsx = 2836222092,
        // *.ppsm
        OfficePresentationsPpsm = 3302012007,
        // *.odp
        OfficePresentationsOdp = 1980055250,

        // Office specialized
        // *.one
        OfficeSpecializedOne = 3778491059,
        // *.onepkg
        OfficeSpecializedOnepkg = 1824146947,
        // *.vsd, *.vss, *.vst
        OfficeSpecializedVsdVssVst = 2058090182,
        // *.vdx, *.vsx, *.vtx
        OfficeSpecializedVdxVsxVtx = 1797860895,
        // *.xsn
        OfficeSpecializedXsn = 2430612178,
        // *.pub
        OfficeSpecializedPub = 2840820485,
        // *.accdb and the like
        OfficeSpecializedAccdbAccdeAccdpAccdr = 816473844,
        // *.accdc
        OfficeSpecializedAccdc = 1202542178,
        // *.chm
        OfficeSpecializedChm = 2388926378,
        // *.html, *.htm, *.shtml
        OfficeSpecializedHtml = 995192452,
        // *.mht, *.mhtml
        OfficeSpecializedMht = 3767638624,
        // *.mdb, *.mdt
        OfficeSpecializedMdbMdt = 388095725,

        // Video
        MultimediaVideoFlv = 3475987513,
        MultimediaVideoF4V = 3175975781,
        MultimediaVideoAvi = 4148542866,
        MultimediaVideo3gX = 3676512556,
        MultimediaVideoDivxMp4 = 2144648119,
        MultimediaVideoMkv = 2352686367,
        MultimediaVideoMovQt = 3898073115,
        MultimediaVideoAsfWmv = 445469766,
        MultimediaVideoRmRmvb = 3272226725,
        MultimediaVideoVobDatMpgMpeg = 3808327927,
        MultimediaVideoBik = 3596053625,

        // Audio
        MultimediaAudioMp3 = 395535193,
        MultimediaAudioFlac = 1588152223,
        MultimediaAudioApe = 2625728252,
        MultimediaAudioOgg = 2106762828,
        MultimediaAudioAacM4a = 641460441,
        MultimediaAudioWma = 2083199291,
        MultimediaAudioAc3 = 2137447343,
        MultimediaAudioWav = 1397609456,
        MultimediaAudioMka = 1002477595,
        MultimediaAudioRmRaRavb = 2354922727,
        MultimediaAudioMidMidi = 314646318,
        MultimediaAudioCda = 3066472926,

        // Bitmaps
        ImageBitmapJpgJpeJpegJff = 3932460172,
        ImageBitmapGif = 3026759220,
        ImageBitmapPngApng = 2504506768,
        ImageBitmapBmp = 572202122,
        ImageBitmapTifTiff = 360664970,

        // Vector images
        ImageVectorEmfWmf = 959273099,
        ImageVectorEps = 2879180924,
        ImageVectorPsd = 428828643,
        ImageVectorCdr = 4139272973,

        // Animation
        ImageAnimationSwf = 1460718328,

        // Archives
        ArchiveZip = 983815374,
        Archive7X = 1291985923,
        ArchiveRar = 308768338,
        ArchiveIso = 434519753,
        ArchiveCab = 305444721,
        ArchiveJar = 5414042,
        ArchiveBzBz2TbzTbz2 = 1933398250,
        ArchiveGzTgz = 3656575393,
        /// <summary>
        /// A member added after this one without an initializer would take 2122623679 + 1 =
        /// 2122623680, so each addition needs its own explicit value; the trailing comma lets a new
        /// member follow without editing this line.
        /// </summary>
        ArchiveArj = 2122623679,
    }
}
