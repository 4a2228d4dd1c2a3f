namespace QuasaVia {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    ///            A range of one or more shapes.
    ///        </summary>
    [ComImport()]
    [Guid("F51A0083-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibType(4160)]
    public interface IDrawShapeRange : System.Collections.IEnumerable {
        /// <summary>
        /// DispId -4 is the standard COM enumeration member (DISPID_NEWENUM). The custom marshaler
        /// wraps the IEnumVARIANT that the application returns into a managed IEnumerator, which is
        /// what lets a foreach loop run over a range. The "new" modifier is needed because this
        /// redeclares IEnumerable.GetEnumerator with the same signature. In a ComImport interface
        /// the members are bound by declaration order as well as by DispId, so this member and
        /// every one below must stay in the order of the type library. Inserting, removing or
        /// reordering members would make early-bound calls land on the wrong native slot.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        ///            Adds a shape to the range.
        ///        </summary>
        /// <param name="Shape">
        ///            The shape to add to the range of shapes.
        ///        </param>
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([MarshalAs(UnmanagedType.Interface), In()] Shape Shape);

        /// <summary>
        /// Removes one entry from the range by position. The index is read by the application, so
        /// its base and its out-of-range behaviour come from there, not from this declaration.
        /// IndexOf can supply the index for a known shape. RemoveAll and Delete are separate
        /// members, and Delete also takes the shapes out of the document.
        /// </summary>
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In()] int Index);

        /// <summary>
        /// Returns the position of the shape in this range, in the same index scheme that Remove
        /// accepts. The value for a shape that is not in the range is decided by the application,
        /// so callers should not assume a particular sentinel without checking it.
        /// </summary>
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IndexOf([MarshalAs(UnmanagedType.Interface), In()] Shape Shape);

        /// <summary>
        ///            Adds the shapes in the range to the shape selection or the active selection.
        ///        </summary>
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddToSelection();

        /// <summary>
        ///            Converts the specified shapes to curves.
        ///        </summary>
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertToCurves();

        /// <summary>
        ///            Converts the specified shapes to a Bitmap shape.
        ///        </summary>
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Shape ConvertToBitmap([In()] int BitDepth=24, [In()] bool Grayscale=false, [In()] bool Dithered=true, [In()] bool TransparentBG=true, [In()] int Resolution=72, [In()] cdrAntiAliasingType AntiAliasing=cdrAntiAliasingType.cdrNormalAntiAliasing, [In()] bool UseColorProfile=true);

        /// <summary>
        ///            Copies specified shapes onto the system Clipboard.
        ///        </summary>
        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Copy();

        /// <summary>
        ///            Removes the specified shape from the document and places it on the system Clipboard.
        ///        </summary>
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cut();

        /// <summary>
        ///            Deletes the specified shape from the document and from the <see cref="QuasaVia.ShapeRange" /> interface.
        ///        </summary>
        [DispId(1610743821)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();

        /// <summary>
        ///            Returns the position of the shape by its left and bottom edges.
        ///        </summary>
        /// <param name="PositionX">
        ///            The number of document units for the distance from the left edge of the document window to the left edge of the shape range.
        ///        </param>
        /// <param name="PositionY">
        ///            The number of document units for the distance from the bottom edge of the document window to the bottom edge of the shape range.
        ///        </param>
        [DispId(1610743822)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPosition(out double PositionX, out double PositionY);

        /// <summary>
        ///            Returns the width and height of the shape.
        ///        </summary>
        /// <param name="Width">
        ///            The number of document units for the width of the shape.
        ///        </param>
        /// <param name="Height">
        ///            The number of document units for the height of the shape.
        ///        </param>
        [DispId(1610743823)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSize(out double Width, out double Height);

        /// <summary>
        ///            Offsets a range of shapes by the specified horizontal and vertical distances.
        ///        </summary>
        /// <param name="DeltaX">
        ///            The number of document units used to move the shape horizontally.
        ///        </param>
        /// <param name="DeltaY">
        ///            The number of document units used to move the shape vertically.
        ///        </param>
        [DispId(1610743824)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In()] double DeltaX, [In()] double DeltaY);

        /// <summary>
        ///            Returns an interface that you can use to access duplicates of the shapes.
        ///        </summary>
        /// <param name="OffsetX">
        ///            Represents the number of document units the center of the duplicate shape is offset relative to the left edge of the bounding box of the original shape.
        ///        </param>
        /// <param name="OffsetY">
        ///            Represents the number of document units the center of the duplicate shape is offset relative to the bottom edge of the bounding box of the original shape.
        ///        </param>
        [DispId(1610743825)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ShapeRange Duplicate([In()] double OffsetX=0, [In()] double OffsetY=0);

        /// <summary>
        ///            Creates clones of the shapes and returns them as a range.
        ///        </summary>
        /// <param name="OffsetX">
        ///            Represents the number of document units the center of the clone shape is offset relative to the left edge of the bounding box of the original shape.
        ///        </param>
        /// <param name="OffsetY">
        ///            Represents the number of document units the center of the clone shape is offset relative to the bottom edge of the bounding box of the original shape.
        ///        </param>
        [DispId(1610743826)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ShapeRange Clone([In()] double OffsetX=0, [In()] double OffsetY=0);

        /// <summary>
        ///            Creates one group shape from the range of shapes.
        ///        </summary>
        [DispId(1610743827)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Shape Group();

        /// <summary>
        ///            Removes all shapes from the range.
        ///        </summary>
        [DispId(1610743828)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();

        /// <summary>
        ///            Orders the shapes in the specified range at the very front of the drawing page.
        ///        </summary>
        [DispId(1610743829)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OrderToFront();

        /// <summary>
        ///            Orders the shapes in the specified range at the very back of the drawing page.
        ///        </summary>
        [DispId(1610743830)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OrderToBack();

        /// <summary>
        ///            Orders the shapes in the specified range one spot closer to the front of the drawing page relative to its current order.
        ///        </summary>
        [DispId(1610743831)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OrderForwardOne();

        /// <summary>
        ///            Orders the shapes in the specified range one spot closer to the back of the drawing page relative to its current order.
        ///        </summary>
        [DispId(1610743832)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OrderBackOne();

        /// <summary>
        ///            Orders the shapes in the specified range immediately in front of the given shape and moves them to its layer.
        ///        </summary>
        /// <param name="Shape">
        ///            The shape that the shapes in the range are to be placed immediately in front of.
        ///        </param>
        [DispId(1610743833)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OrderFrontOf([MarshalAs(UnmanagedType.Interface), In()] Shape Shape);

        /// <summary>
        ///            Orders the shapes in the specified range immediately in back of the given shape and moves them to its layer.
        ///        </summary>
        /// <param name="Shape">
        ///            The shape that the shapes in the range are to be placed immediately in back of.
        ///        </param>
        [DispId(1610743834)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OrderBackOf([MarshalAs(UnmanagedType.Interface), In()] Shape Shape);

        /// <summary>
        ///            Reverses the shape order in the specified range of shapes and moves them to their layers.
        ///        </summary>
        [DispId(1610743835)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OrderReverse();

        /// <summary>
        ///            Rotates the shapes in the specified range.
        ///        </summary>
        /// <param name="Angle">
        ///            A value for the rotation angle of the shape. A positive value rotates the shape counterclockwise; a negative value rotates the shape clockwise.
        ///        </param>
        [DispId(1610743836)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([In()] double Angle);

        /// <summary>
        ///            Rotates the shapes in the specified range about a given center point.
        ///        </summary>
        /// <param name="Angle">
        ///            The rotation angle, in degrees, for the shape. A positive value rotates the shape counterclockwise; a negative value rotates the shape clockwise.
        ///        </param>
        /// <param name="CenterX">
        ///            The number of document units used to pinpoint the center of the rotation axis of the shape relative to the bottom-left corner of the document page.
        ///        </param>
        /// <param name="CenterY">
        ///            The number of document units used to pinpoint the center of the rotation axis of the shape relative to the bottom-left corner of the document page.
        ///        </param>
        [DispId(1610743837)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RotateEx([In()] double Angle, [In()] double CenterX, [In()] double CenterY);

        /// <summary>
        ///            Skews the shape.
        ///        </summary>
        /// <param name="AngleX">
        ///            The skew angle, in degrees, in the X direction.
        ///        </param>
        /// <param name="AngleY">
        ///            The skew angle, in degrees, in the Y direction.
        ///        </param>
        [DispId(1610743838)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Skew([In()] double AngleX, [In()] double AngleY);

        /// <summary>
        ///            Skews a specified shape by a horizontal and vertical angle.
        ///        </summary>
        /// <param name="AngleX">
        ///            Skew angle in degrees in the X direction.
        ///        </param>
        /// <param name="AngleY">
        ///            Skew angle in degrees in the Y direction.
        ///        </param>
        /// <param name="CenterX">
        ///            The number of document units used to pinpoint the center of the skew axis of the shape relative to the bottom-left corner of the document page.
        ///        </param>
        /// <param name="CenterY">
        ///            The number of document units used to pinpoint the center of the skew axis of the shape relative to the bottom-left corner of the document page.
        ///        </param>
        [DispId(1610743839)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SkewEx([In()] double AngleX, [In()] double AngleY, [In()] double CenterX, [In()] double CenterY);

        /// <summary>
        ///            Ungroups every group in the specified range of shapes until no groups remain.
        ///        </summary>
        [DispId(1610743840)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UngroupAll();

        /// <summary>
        ///            Mirrors the shapes in the specified range about one or both of their center axes.
        ///        </summary>
        /// <param name="Axes">
        ///            Determines whether the shapes in the specified range are flipped about their horizontal axes, vertical axes, or both horizontal and vertical axes.
        ///        </param>
        [DispId(1610743841)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Flip([In()] cdrFlipAxes Axes);

        /// <summary>
        ///            Inserts the specified shape as a child at the top level of the shapes that are already in the power clip. A shape can contain only one power clip at any time.
        ///        </summary>
        [DispId(1610743854)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddToPowerClip([MarshalAs(UnmanagedType.Interface), In()] Shape Shape);

        /// <summary>
        ///            Removes the specified child shape from the shape containing the power clipped contents.
        ///        </summary>
        /// <param name="Level">
        ///            Specifies how far to lower power-clipped shape.
        ///        </param>
        [DispId(1610743855)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveFromContainer([In()] int Level=0);

        /// <summary>
        ///            Adds all the shapes in the specified shape range to the target shape range.
        ///        </summary>
        [DispId(1610743856)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRange([MarshalAs(UnmanagedType.Interface), In()] ShapeRange ShapeRange);

        /// <summary>
        ///            Sets the position of the shape by its left and bottom edges.
        ///        </summary>
        /// <param name="PositionX">
        ///            The number of document units for the distance from the left edge of the document window to the left edge of the shape.
        ///        </param>
        /// <param name="PositionY">
        ///            The number of document units for the distance from the bottom edge of the document window to the bottom edge of the shape.
        ///        </param>
        [DispId(1610743857)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPosition([In()] double PositionX, [In()] double PositionY);

        /// <summary>
        ///            Sets the size of the shape.
        ///        </summary>
        /// <param name="Width">
        ///            The number of document units for the width of the shape. The default value is 0.
        ///        </param>
        /// <param name="Height">
        ///            The number of document units for the height of the shape. The default value is 0.
        ///        </param>
        [DispId(1610743858)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSize([In()] double Width=0, [In()] double Height=0);

        /// <summary>
        ///            Converts the specified shapes to a Bitmap shape.
        ///        </summary>
        [DispId(1610743859)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Shape ConvertToBitmapEx([In()] cdrImageType Mode=cdrImageType.cdrRGBColorImage, [In()] bool Dithered=false, [In()] bool Transparent=false, [In()] int Resolution=72, [In()] cdrAntiAliasingType AntiAliasing=cdrAntiAliasingType.cdrNormalAntiAliasing, [In()] bool UseColorProfile=true);

        /// <summary>
        ///            Combines the shapes in the range into a single shape.
        ///        </summary>
        [DispId(1610743860)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Shape Combine();

        /// <summary>
        ///            Sets the size of the bounding box of the shapes.
        ///        </summary>
        [DispId(1610743861)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBoundingBox([In()] double X, [In()] double Y, [In()] double Width, [In()] double Height, [In()] bool KeepAspect=false, [In()] cdrReferencePoint ReferencePoint=cdrReferencePoint.cdrCenter);

        /// <summary>
        ///            Applies the no fill to the interior of the objects contained in a shape range.
        ///        </summary>
        [DispId(1610743862)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyNoFill();

        /// <summary>
        ///            Applies a uniform fill to the objects contained in a shape range.
        ///        </summary>
        [DispId(1610743863)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyUniformFill([MarshalAs(UnmanagedType.Interface), In()] Color Color);

        /// <summary>
        ///            Applies a fountain fill to the objects contained in a shape range.
        ///        </summary>
        [DispId(1610743864)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyFountainFill([MarshalAs(UnmanagedType.Interface), In()] Color StartColor=null, [MarshalAs(UnmanagedType.Interface), In()] Color EndColor=null, [In()] cdrFountainFillType Type=cdrFountainFillType.cdrLinearFountainFill, [In()] double Angle=0, [In()] int Steps=0, [In()] int EdgePad=0, [In()] int MidPoint=50, [In()] cdrFountainFillBlendType BlendType=cdrFountainFillBlendType.cdrDirectFountainFillBlend);

        /// <summary>
        ///            Applies a pattern fill to the objects contained in a shape range.
        ///        </summary>
        [DispId(1610743865)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyPatternFill([In()] cdrPatternFillType Type, [MarshalAs(UnmanagedType.BStr), In()] string FileName="", [In()] int PatternCanvasIndex=1, [MarshalAs(UnmanagedType.Interface), In()] Color FrontColor=null, [MarshalAs(UnmanagedType.Interface), In()] Color EndColor=null, [In()] bool TransformWithShape=false);

        /// <summary>
        ///            Applies a texture fill to the objects contained in a shape range.
        ///        </summary>
        [DispId(1610743866)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyTextureFill([MarshalAs(UnmanagedType.BStr), In()] string TextureName, [MarshalAs(UnmanagedType.BStr), In()] string LibraryName="");

        /// <summary>
        ///            Applies a PostScript fill to the objects contained in a shape range.
        ///        </summary>
        [DispId(1610743867)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyPostscriptFill([MarshalAs(UnmanagedType.Struct), In()] object IndexOrName);

        /// <summary>
        ///            Converts the outline properties of the shape to a shape object.
        ///        </summary>
        [DispId(1610743868)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertOutlineToObject();

        /// <summary>
        ///            Sets the outline properties of the objects contained in a shape range.
        ///        </summary>
        [DispId(1610743869)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetOutlineProperties([In()] double Width, [MarshalAs(UnmanagedType.Interface), In()] OutlineStyle Style=null, [MarshalAs(UnmanagedType.Interface), In()] Color Color=null, [MarshalAs(UnmanagedType.Interface), In()] ArrowHead StartArrow=null, [MarshalAs(UnmanagedType.Interface), In()] ArrowHead EndArrow=null, [In()] bool BehindFill=false, [In()] bool ScaleWithShape=false, [In()] cdrOutlineLineCaps LineCaps=cdrOutlineLineCaps.cdrOutlineButtLineCaps, [In()] cdrOutlineLineJoin LineJoin=cdrOutlineLineJoin.cdrOutlineMiterLineJoin, [In()] double NibAngle=0, [In()] int NibStretch=100);

        /// <summary>
        ///            Selects all the shapes in the range.
        ///        </summary>
        [DispId(1610743870)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateSelection();

        /// <summary>
        ///            Removes the shapes in the range from the active selection.
        ///        </summary>
        [DispId(1610743871)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveFromSelection();

        /// <summary>
        ///            Sets the default center of rotation for the shapes in the specified shape range.
        ///        </summary>
        [DispId(1610743872)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRotationCenter([In()] double X, [In()] double Y);

        /// <summary>
        ///            Changes the width and/or height of the calling collection of shapes by stretching them so that each width and height is a percentage of its original width and height.
        ///        </summary>
        [DispId(1610743873)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stretch([In()] double StretchX, [In()] double StretchY=0, [In()] bool StretchCharactersSize=false);

        /// <summary>
        ///            Changes the width and/or height of the calling collection of shapes by stretching them so that each width and height is a percentage of the original width and height with a different center of stretch.
        ///        </summary>
        [DispId(1610743874)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StretchEx([In()] double StretchX, [Optional(), DefaultParameterValue(0d), In()] double StretchY, [In()] double CenterX, [In()] double CenterY, [In()] bool StretchCharactersSize=false);

        /// <summary>
        ///            Changes the size of any shape contained in the calling <see cref="QuasaVia.ShapeRange" /> interface relative to a specified axis.
        ///        </summary>
        [DispId(1610743875)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSizeEx([Optional(), DefaultParameterValue(0d), In()] double Width, [Optional(), DefaultParameterValue(0d), In()] double Height, [In()] double CenterX, [In()] double CenterY);

        /// <summary>
        ///            Returns the size and position of the bounding box surrounding the shapes in a shape range.
        ///        </summary>
        [DispId(1610743876)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBoundingBox(out double X, out double Y, out double Width, out double Height, [In()] bool UseOutline=false);

    }

    [ComImport()]
    [Guid("F51A0083-8D23-11D2-89E7-0000861EBBD6")]
    [CoClass(typeof(ShapeRangeClass))]
    public interface ShapeRange : IDrawShapeRange {
    }

    /// <summary>
    ///            Contains all shapes on the page or a layer.
    ///        </summary>
    [ComImport()]
    [Guid("F51A000D-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibType(4160)]
    public interface IDrawShapes : System.Collections.IEnumerable {
        /// <summary>
        /// This is the same enumeration member as on the shape range, with DispId -4 and the
        /// enumerator marshaler, so a foreach loop can walk every shape in the page or layer
        /// collection. Like every member here it is bound by declaration order, so the order must
        /// match the type library. Range and AllExcluding take the index array by ref as object[]
        /// so it marshals as a SAFEARRAY of VARIANTs. Each element is passed through as a VARIANT
        /// for the application to interpret.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        ///            Returns an interface that contains the shapes in the range.
        ///        </summary>
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ShapeRange Range([In()] ref object[] IndexArray);

        /// <summary>
        ///            Returns an interface containing all shapes in the specified collection.
        ///        </summary>
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ShapeRange All();

        /// <summary>
        ///            Returns an interface containing all the shapes in the specified collection excluding the shapes specified by the IndexArray parameter.
        ///        </summary>
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ShapeRange AllExcluding([In()] ref object[] IndexArray);

    }

    [ComImport()]
    [Guid("F51A000D-8D23-11D2-89E7-0000861EBBD6")]
    [CoClass(typeof(ShapesClass))]
    public interface Shapes : IDrawShapes {
    }
}
