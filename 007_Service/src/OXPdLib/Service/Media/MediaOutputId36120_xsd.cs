namespace OXPd.Domain.Media {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/media/2011/08/18")]
    public enum MediaOutputId {
            
            /// <remarks/>
            Adf,
            
            /// <remarks/>
            Auto,
            
            /// <remarks/>
            Booklet,
            
            /// <remarks/>
            Default,
            
            /// <remarks/>
            DocumentFeeder,
            
            /// <remarks/>
            External,
            
            /// <remarks/>
            FaceDown,
            
            /// <remarks/>
            FaceDownCorrectOrder,
            
            /// <remarks/>
            FaceUp,
            
            /// <remarks/>
            FaceUpStraightestPath,
            
            /// <remarks/>
            Fax,
            
            /// <remarks/>
            Folded,
            
            /// <remarks/>
            Left,
            
            /// <remarks/>
            Lower,
            
            /// <remarks/>
            LowerBooklet,
            
            /// <remarks/>
            LowerLeft,
            
            /// <remarks/>
            LowerLeftHighestCapacity,
            
            /// <remarks/>
            LowerStacker,
            
            /// <remarks/>
            MainCopier,
            
            /// <remarks/>
            Middle,
            
            /// <remarks/>
            MiddleLeft,
            
            /// <remarks/>
            OutputBin1,
            
            /// <remarks/>
            OutputBin2,
            
            /// <remarks/>
            OutputBin3,
            
            /// <remarks/>
            OutputBin4,
            
            /// <remarks/>
            OutputBin5,
            
            /// <remarks/>
            OutputBin6,
            
            /// <remarks/>
            OutputBin7,
            
            /// <remarks/>
            OutputBin8,
            
            /// <remarks/>
            OutputBin9,
            
            /// <remarks/>
            OutputBin10,
            
            /// <remarks/>
            OutputBin11,
            
            /// <remarks/>
            OutputBin12,
            
            /// <remarks/>
            OutputBin13,
            
            /// <remarks/>
            OutputBin14,
            
            /// <remarks/>
            OutputBin15,
            
            /// <remarks/>
            OutputBin16,
            
            /// <remarks/>
            Rear,
            
            /// <remarks/>
            RearFaceUp,
            
            /// <remarks/>
            Stacker,
            
            /// <remarks/>
            Standard,
            
            /// <remarks/>
            StandardTop,
            
            /// <remarks/>
            Top,
            
            /// <remarks/>
            Upper,
            
            /// <remarks/>
            UpperFaceUp,
            
            /// <remarks/>
            UpperLeft,
            
            /// <remarks/>
            UpperLeftStraightestPath,
            
            /// <remarks/>
            VirtualBins1To3,
            
            /// <remarks/>
            VirtualBins1To5,
            
            /// <remarks/>
            VirtualBins1To8,
            
            /// <remarks/>
            VirtualBins1To10,
            
            /// <remarks/>
            VirtualBins2To8,
            
            /// <remarks/>
            VirtualFinisherBins,
            
            /// <remarks/>
            VirtualLeftBins,
            
            /// <remarks/>
            Other,
    }
}
