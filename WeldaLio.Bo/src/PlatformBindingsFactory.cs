internal sealed class PlatformBindingsFactory
{
    public PlatformBindingsFactory() { }

    public WeldaLio.Bo.Core.PlatformBindings GetPlatformBindings(WeldaLio.Bo.PlatformType platformType)
    {
        switch (platformType)
        {
            case WeldaLio.Bo.PlatformType.WindowsDesktop:
                return CreateDesktopBindings();

            case WeldaLio.Bo.PlatformType.WindowsUser:
                return CreateUserBindings();

            case WeldaLio.Bo.PlatformType.WindowsU3:
                return CreateU3Bindings();

            default:
                return null;
        }
    }

    private WeldaLio.Bo.Core.PlatformBindings CreateDesktopBindings()
    {
        WeldaLio.Bo.Core.PlatformBindings bindings = new WeldaLio.Bo.Core.PlatformBindings
        {
            // Set the platform
            PlatformType = WeldaLio.Bo.PlatformType.WindowsDesktop
        };

        // Create the collection of binding codes
        System.Collections.Generic.List<WeldaLio.Bo.Core.BindingCode> bindingCodes = new System.Collections.Generic.List
            <WeldaLio.Bo.Core.BindingCode>();
        System.Collections.Generic.List<WeldaLio.Bo.Core.DisplayCode> displayCodes = new System.Collections.Generic.List
            <WeldaLio.Bo.Core.DisplayCode>();

        using (NativeLicenseModule module = new NativeLicenseModule())
        {
            module.LoadLibrary();

            bindingCodes.Add(new WeldaLio.Bo.Core.BindingCode
            {
                Key = StringDecoder.ResolveString(152230006),
                Sha2Code = module.GetKeyMaterial7()
            });
            bindingCodes.Add(new WeldaLio.Bo.Core.BindingCode
            {
                Key = StringDecoder.ResolveString(152230011),
                Sha2Code = module.GetKeyMaterial3()
            });
            bindingCodes.Add(new WeldaLio.Bo.Core.BindingCode
            {
                Key = StringDecoder.ResolveString(152229897),
                Sha2Code = module.GetKeyMaterial2()
            });
            bindingCodes.Add(new WeldaLio.Bo.Core.BindingCode
            {
                Key = StringDecoder.ResolveString(152229913),
                Sha2Code = module.GetKeyMaterial1()
            });
            bindingCodes.Add(new WeldaLio.Bo.Core.BindingCode
            {
                Key = StringDecoder.ResolveString(152229935),
                Sha2Code = module.GetKeyMaterial5()
            });
            bindingCodes.Add(new WeldaLio.Bo.Core.BindingCode
            {
                Key = StringDecoder.ResolveString(152228125),
                Sha2Code = module.GetKeyMaterial8()
            });

            bindings.BindingCodes = bindingCodes.ToArray();

            // Create the collection of display codes
            displayCodes.Add(new WeldaLio.Bo.Core.DisplayCode
            {
                Key = StringDecoder.ResolveString(152228136),
                Code = module.GetStringValue2()
            });
            displayCodes.Add(new WeldaLio.Bo.Core.DisplayCode
            {
                Key = StringDecoder.ResolveString(152228037),
                Code = module.GetStringValue3()
            });

            bindings.DisplayCodes = displayCodes.ToArray();
        }

        return bindings;
    }

    private WeldaLio.Bo.Core.PlatformBindings CreateUserBindings()
    {
        WeldaLio.Bo.Core.PlatformBindings bindings = new WeldaLio.Bo.Core.PlatformBindings
        {
            // Set type
            PlatformType = WeldaLio.Bo.PlatformType.WindowsUser
        };

        // Create the collection of binding codes
        System.Collections.Generic.List<WeldaLio.Bo.Core.BindingCode> bindingCodes = new System.Collections.Generic.List
            <WeldaLio.Bo.Core.BindingCode>();
        System.Collections.Generic.List<WeldaLio.Bo.Core.DisplayCode> displayCodes = new System.Collections.Generic.List
            <WeldaLio.Bo.Core.DisplayCode>();

        using (NativeLicenseModule module = new NativeLicenseModule())
        {
            module.LoadLibrary();

            bindingCodes.Add(new WeldaLio.Bo.Core.BindingCode
            {
                Key = StringDecoder.ResolveString(152230006),
                Sha2Code = module.GetKeyMaterial7()
            });
            bindingCodes.Add(new WeldaLio.Bo.Core.BindingCode
            {
                Key = StringDecoder.ResolveString(152230011),
                Sha2Code = module.GetKeyMaterial3()
            });
            bindingCodes.Add(new WeldaLio.Bo.Core.BindingCode
            {
                Key = StringDecoder.ResolveString(152229897),
                Sha2Code = module.GetKeyMaterial2()
            });
            bindingCodes.Add(new WeldaLio.Bo.Core.BindingCode
            {
                Key = StringDecoder.ResolveString(152229913),
                Sha2Code = module.GetKeyMaterial1()
            });
            bindingCodes.Add(new WeldaLio.Bo.Core.BindingCode
            {
                Key = StringDecoder.ResolveString(152229951),
                Sha2Code = module.GetKeyMaterial6()
            });
            bindingCodes.Add(new WeldaLio.Bo.Core.BindingCode
            {
                Key = StringDecoder.ResolveString(152228125),
                Sha2Code = module.GetKeyMaterial8()
            });

            bindings.BindingCodes = bindingCodes.ToArray();

            // Create the collection of display codes
            displayCodes.Add(new WeldaLio.Bo.Core.DisplayCode
            {
                Key = StringDecoder.ResolveString(152228136),
                Code = module.GetStringValue2()
            });
            displayCodes.Add(new WeldaLio.Bo.Core.DisplayCode
            {
                Key = StringDecoder.ResolveString(152229951),
                Code = module.GetStringValue1()
            });
            displayCodes.Add(new WeldaLio.Bo.Core.DisplayCode
            {
                Key = StringDecoder.ResolveString(152228037),
                Code = module.GetStringValue3()
            });

            bindings.DisplayCodes = displayCodes.ToArray();
        }

        return bindings;
    }

    private WeldaLio.Bo.Core.PlatformBindings CreateU3Bindings()
    {
        WeldaLio.Bo.Core.PlatformBindings bindings = new WeldaLio.Bo.Core.PlatformBindings
        {
            // Set the platform
            PlatformType = WeldaLio.Bo.PlatformType.WindowsU3
        };

        // Load the drive information
        HardwareInfo hardware = new HardwareInfo();
        hardware.LoadDrive();

        // Create the collection of binding codes
        System.Collections.Generic.List<WeldaLio.Bo.Core.BindingCode> bindingCodes = new System.Collections.Generic.
            List<WeldaLio.Bo.Core.BindingCode>();
        bindingCodes.Add(new WeldaLio.Bo.Core.BindingCode
        {
            Key = StringDecoder.ResolveString(152230848),
            Sha2Code = hardware.GetVolumeSerialBytes()
        });
        bindingCodes.Add(new WeldaLio.Bo.Core.BindingCode
        {
            Key = StringDecoder.ResolveString(152230878),
            Sha2Code = hardware.GetVolumeLabelBytes()
        });
        bindingCodes.Add(new WeldaLio.Bo.Core.BindingCode
        {
            Key = StringDecoder.ResolveString(152230893),
            Sha2Code = hardware.GetDriveTypeBytes()
        });
        bindingCodes.Add(new WeldaLio.Bo.Core.BindingCode
        {
            Key = StringDecoder.ResolveString(152230909),
            Sha2Code = hardware.GetDriveFormatBytes()
        });
        bindings.BindingCodes = bindingCodes.ToArray();

        // Create the collection of display codes
        System.Collections.Generic.List<WeldaLio.Bo.Core.DisplayCode> displayCodes = new System.Collections.Generic.
            List<WeldaLio.Bo.Core.DisplayCode>();
        displayCodes.Add(new WeldaLio.Bo.Core.DisplayCode
        {
            Key = StringDecoder.ResolveString(152228053),
            Code = hardware.GetVolumeLabel()
        });
        bindings.DisplayCodes = displayCodes.ToArray();

        return bindings;
    }
}
