namespace IXVEVO.Dss.App.Types
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum ProductFeatures
    {
        aerosalMessaging,

        backgroundToner,

        backgroundTonerMoreOptimize,

        backsideBarcodeMedia,

        batteryMode,

        blackExtraction,

        blackInkOnPhotoMedia,

        blackOnlyPrinting,

        blackSeparation,

        borderlessPrinting,

        CaCO3PaperOptimization,

        CDPrinting,

        colorPrintingSupported,

        colorRegistrationOptimization,

        consumableSelectibilityNumber,

        consumableOutOverride,

        diaperFullMessaging,

        drumBanding,

        duplex,

        duplexCondensationReduction,

        envelopeWrinkleReduction,

        extraDrumCleaning,

        fax,

        FullsailImageEnhancement,

        genericCountryPrompt,

        genericLanguagePrompt,

        ghostImageReduction,

        glossPaperOrTransparencyWrapJamReduction,

        glossStabilityOptimization,

        greyscaleScanDither,

        heavyMediaOptimize,

        highCoverageContinuousPrintingOptimization,

        humidGlossFilmOptimization,

        humidTransparencyOptimization,

        IDSStartupMessaging,

        introCartridge,

        jamRecovery,

        jamReductionOptimize,

        lightPaperWrapJamReduction,

        lowCoverageDrumCleaningOptimization,

        lowLineVoltageOptimization,

        lowTemperatureEnvironmentOptimization,

        manualFeed,

        mediaTypeSense,

        mediaWidthSense,

        metallicInk,

        monochromeBandingReduction,

        MPACCO,

        passwordSetMode,

        powerSaveMode,

        printPostscriptErrors,

        printOptionAutoContinue,

        printOptionClone,

        printOptionCollation,

        printOptionEconomode,

        printOptionFastFirstPageOut,

        printOptionFitToPage,

        printOptionPclLineTermination,

        printOptionWideA4,

        quietPrintMode,

        regionalization,

        registrationOptimize,

        restrictColor,

        reTransferOptimize,

        retTechnology,

        simplifiedManualPenAlignment,

        showIPOnCP,

        speedMech,

        subRegionalization,

        swActivatedRibSmearCleaner,

        swActivatedPickTireCleaner,

        thinTransparencyOptimization,

        transferMottleReduction,

        tray1Optimize,

        email,

        folder,

        authentication,

        customKey,

        addressing,

        digitalSendManagementProtocolBinaryAnalogFax,

        device,

        general,

        copy,

        jobStorage,

        createStoredJob,

        signInAtWalkup,

        sharePoint,

        unknown,
    }
}
