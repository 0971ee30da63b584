using System;
using System.Text;
using System.Runtime.InteropServices;

using WeldaLio.Bo;
using WeldaLio.Services.Encryption;
using System.Diagnostics;

internal sealed class LicenseMessageCodec
{
    private static LegacyTextBlock CreateMessage(RequestType a, byte[] b, byte[] c)
    {
        LegacyTextBlock md5SerializedMsg = new LegacyTextBlock()
                               {
                                   Version = (int)GetResponseMessageType(a),
                                   Id = 1, 
                                   
                                   Name = Convert.ToBase64String(b), // serialized data
                                   Details = Convert.ToBase64String(c), // msg authentication code
                                   Token = Md5Service.GetHash(c)      // msg authentication code hash
                               };
        return md5SerializedMsg;
    }

    public static byte[] WrapMessage(RequestType a, byte[] b, byte[] c)
    {
        // create message structure
        LegacyTextBlock md5Msg = CreateMessage(a, b, c);
        
        // serialize message structure
        byte[] serializeMd5Msg = SerializeMessage(md5Msg);
        return serializeMd5Msg;
    }

    public static bool TryUnwrapMessage(RequestType a, byte[] b, out byte[] c, out byte[] d)
    {
        c = null;
        d = null;

        if (b == null)
        {
            Debug.Assert(false);
            return false;
        }

        LegacyTextBlock md5Msg;
        try
        {                
            // remove serialization
            string base64EncodedMsg = UTF8Encoding.Default.GetString(b);
            byte[] base64DecodedMsg = Convert.FromBase64String(base64EncodedMsg);
            object obj = StructMarshaller.DeserializeStruct(base64DecodedMsg, typeof(LegacyTextBlock));
            if (obj == null)
            {
                Debug.Assert(false);
                return false;
            }
            md5Msg = (LegacyTextBlock)obj;
        }
        catch 
        { 
            return false; 
        }

        // verify base64 serialized data validity
        if (!ValidateMessage(md5Msg, a))
            return false;

        // get serialized data and checksum
        c = Convert.FromBase64String(md5Msg.Name); // serialized data
        d = Convert.FromBase64String(md5Msg.Details); // msg authentication code
        return true;
    }

    private static bool ValidateMessage(LegacyTextBlock a, RequestType b)
    {
        if (string.IsNullOrEmpty(a.Details) ||
            string.IsNullOrEmpty(a.Token))
        {
            Debug.Assert(false);
            return false;
        }

        MessageType requestMessageType = GetResponseMessageType(b);
        if (a.Version != (int)requestMessageType)
        {
            Debug.Assert(false);
            return false;
        }

        byte[] md5;                
        try
        {
            md5 = Convert.FromBase64String(a.Details);
        }
        catch 
        {
            Debug.Assert(false);
            return false; 
        }
                    
        if (!Md5Service.IsEqual(md5, a.Token))
        {
            Debug.Assert(false);
            return false;
        }

        return true;
    }
    
    private static byte[] SerializeMessage(LegacyTextBlock a)
    {
        byte[] serialized = StructMarshaller.SerializeStruct(a);
        string base64 = Convert.ToBase64String(serialized);
        byte[] data = Encoding.Default.GetBytes(base64);
        return data;
    }

    private static MessageType GetResponseMessageType(RequestType a)
    {
        switch(a)
        {
            case RequestType.Activation:
                return MessageType.ActivationResponse;

            case RequestType.Registration:
                return MessageType.RegistrationResponse;

            case RequestType.Renewal:
                return MessageType.RenewalResponse;

            case RequestType.LicenseValidation:
                return MessageType.LicenseValidationResponse;

            case RequestType.UnbindHardware:
                return MessageType.UnbindHardwareResponse;

            case RequestType.GetRemoteServices:
                return MessageType.GetRemoteServicesResponse;

            case RequestType.CheckUpdates:
                return MessageType.CheckUpdatesResponse;

            case RequestType.SubscribeForNews:
                return MessageType.SubscribeForNewsResponse;
            
            default:
                return MessageType.ActivationResponse;
        }
    }

    public static byte[] WrapMessageWithGuid(RequestType a, byte[] b, byte[] c, Guid serviceGuid)
    {
        // create message structure
        LegacyTextRecord md5Msg = new LegacyTextRecord()
                               {
                                   Revision = (int)GetRequestMessageType(a),
                                   Kind = 1,   
                                   Title = serviceGuid.ToString("B"),
                                   Path = Convert.ToBase64String(b), // serialized data
                                   Payload = Convert.ToBase64String(c), // msg authentication code
                                   Checksum = Md5Service.GetHash(c)      // msg authentication code hash
                               };

        // serialize message structure
        byte[] serializeMd5Msg = SerializeMessage(md5Msg);
        return serializeMd5Msg;
    }

    public static bool TryUnwrapGuidMessage(RequestType a, byte[] b, out byte[] c, out byte[] d, out Guid serviceGuid)
    {
        c = null;
        d = null;
        serviceGuid = Guid.Empty;

        if (b == null)
        {
            Debug.Assert(false);
            return false;
        }

        LegacyTextRecord md5Msg;
        try
        {
            // remove serialization
            string base64EncodedMsg = UTF8Encoding.Default.GetString(b);
            byte[] base64DecodedMsg = Convert.FromBase64String(base64EncodedMsg);
            object obj = StructMarshaller.DeserializeStruct(base64DecodedMsg, typeof(LegacyTextRecord));
            if (obj == null)
            {
                Debug.Assert(false);
                return false;
            }
            md5Msg = (LegacyTextRecord)obj;
        }
        catch
        {
            return false;
        }

        // verify base64 serialized data validity
        if (!ValidateMessage(md5Msg, a))
            return false;

        // service guid
        serviceGuid = new Guid(md5Msg.Title);

        // get serialized data and checksum
        c = Convert.FromBase64String(md5Msg.Path); // serialized data
        d = Convert.FromBase64String(md5Msg.Payload); // msg authentication code
        return true;
    }

    private static bool ValidateMessage(LegacyTextRecord a, RequestType b)
    {
        if (string.IsNullOrEmpty(a.Payload) ||
            string.IsNullOrEmpty(a.Checksum))
        {
            Debug.Assert(false);
            return false;
        }

        if (string.IsNullOrEmpty(a.Title))
        {
            Debug.Assert(false);
            return false;
        }

        MessageType requestMessageType = GetRequestMessageType(b);
        if (a.Revision != (int)requestMessageType)
        {
            Debug.Assert(false);
            return false;
        }

        // service guid
        Guid serviceGuid = new Guid(a.Title);
        if (serviceGuid == Guid.Empty)
        {
            Debug.Assert(false);
            return false;
        }

        byte[] md5;
        try
        {
            md5 = Convert.FromBase64String(a.Payload);
        }
        catch
        {
            Debug.Assert(false);
            return false;
        }

        if (!Md5Service.IsEqual(md5, a.Checksum))
        {
            Debug.Assert(false);
            return false;
        }

        return true;
    }

    private static byte[] SerializeMessage(LegacyTextRecord a)
    {
        byte[] serialized = StructMarshaller.SerializeStruct(a);
        string base64 = Convert.ToBase64String(serialized);
        byte[] data = Encoding.Default.GetBytes(base64);
        return data;
    }

    private static MessageType GetRequestMessageType(RequestType a)
    {
        switch (a)
        {
            case RequestType.Activation:
                return MessageType.ActivationRequest;

            case RequestType.Registration:
                return MessageType.RegistrationRequest;

            case RequestType.Renewal:
                return MessageType.RenewalRequest;

            case RequestType.LicenseValidation:
                return MessageType.LicenseValidationRequest;

            case RequestType.UnbindHardware:
                return MessageType.UnbindHardwareRequest;

            case RequestType.GetRemoteServices:
                return MessageType.GetRemoteServicesRequest;

            case RequestType.CheckUpdates:
                return MessageType.CheckUpdatesRequest;

            case RequestType.SubscribeForNews:
                return MessageType.SubscribeForNewsRequest;

            default:
                return MessageType.ActivationRequest;
        }
    }
}
