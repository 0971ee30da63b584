using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using WeldaLio.Bo.Core.Request;
using WeldaLio.Bo.Core.Response;
using WeldaLio.Bo.Core.Events;
using WeldaLio.Bo.PluginsXml;
using WeldaLio.Services.Encryption;
using System;
using System.Collections.Generic;

/// <summary>
/// Releases machines bound to a license, online through the server or offline locally, depending on
/// the protection scheme.
/// </summary>
sealed class HardwareUnbinder
{
    public HardwareUnbinder(ProjectOptionsManualProtection config)
    {
        Config = config;
    }

    private ProjectOptionsManualProtection Config { get; }

    /// <summary>
    /// Desasocia el equipo de la licencia en <see cref="ProtectionScheme.Online"/> o <see cref="ProtectionScheme.SemiOnline"/>.
    /// </summary>
    /// <param name="orderCode">El código de licencia.</param>
    /// <param name="bindings">Los bindings a desactivar</param>
    /// <returns>El resultado del desbinding.</returns>
    private LocalUnbindManyHardware UnbindOnline(string orderCode, PlatformBindings[] bindings)
    {
        if (string.IsNullOrEmpty(orderCode))
        {
            return null;
        }

        // A scheme that does not match this path throws instead of returning null, so a wrong call
        // is not mixed up with a failed request.
        if (Config.ProtectionScheme != ProtectionScheme.Online
            && Config.ProtectionScheme != ProtectionScheme.SemiOnline)
        {
            throw new ApplicationException(StringDecoder.ResolveString(152230205));
        }

        var request = new UnbindManyHardwareRequest();
        // No client public key is sent with this request.
        request.ClientRsaPublicKey = null;
        request.PlatformsBindings = bindings;
        request.LicenseCode = orderCode;

        RsaPublicKey serverKey;
        RsaService.ImportKey(Config.RsaPublicKeyBlob, out serverKey);

        var aesEncryptionKey = PluginsXmlMapper.ConvertSymmetricKey(Config.AesEncryptionKey);
        var communication = new OnlineClient(Config.PlatformType);

        object result;
        var success = communication.SendPostRequesAndGetResponseObject(RequestType.UnbindManyHardware,
            request, aesEncryptionKey, serverKey, Config.Version, out result);

        // A failed transport returns null, the same as an empty order code, so callers cannot tell
        // the two apart.
        if (!success)
        {
            return null;
        }

        var response = (UnbindManyHardwareResponse)result;
        return ConvertoUnbindHardwareResponse(response);
    }

    /// <summary>
    /// Desasocia el equipo de la licencia en <see cref="ProtectionScheme.Offline"/>; el resultado siempre es ok.
    /// </summary>
    /// <param name="code">El código de licencia.</param>
    /// <returns>El resultado del desbinding.</returns>
    private LocalUnbindManyHardware UnbindOffline(string code)
    {
        // Offline unbinding is not checked against anything; any non-empty code gets an Ok
        // response built locally.
        if (string.IsNullOrEmpty(code))
        {
            return null;
        }

        if (Config.ProtectionScheme != ProtectionScheme.Offline)
        {
            throw new ApplicationException(StringDecoder.ResolveString(152230205));
        }

        var response = new UnbindManyHardwareResponse(UnbindHardwareResponseCode.Ok.ToString(), UnbindHardwareResponseCode.Ok);
        var result = ConvertoUnbindHardwareResponse(response);

        return result;
    }

    /// <summary>
    /// Desasocia el equipo de la licencia.
    /// </summary>
    /// <param name="orderCode">El código de licencia.</param>
    /// <param name="bindings">Lis bindings a desactivar.</param>
    /// <returns>El resultado del desbinding.</returns>
    public LocalUnbindManyHardware UnbindManyHardware(string orderCode, PlatformBindings[] bindings)
    {
        // Every scheme other than Online and SemiOnline takes the offline path, and that path
        // throws unless the scheme is Offline.
        var result = Config.ProtectionScheme == ProtectionScheme.Online || Config.ProtectionScheme == ProtectionScheme.SemiOnline
            ? UnbindOnline(orderCode, bindings)
            : UnbindOffline(orderCode);

        return result;
    }

    /// <summary>
    /// Convierte el respuesta nativa en la respuesta de WeldaLio.
    /// </summary>
    /// <param name="nativeResponse">La respuesta nativa.</param>
    /// <returns>La respuesta <see cref="LocalUnbindManyHardware"/>.</returns>
    private LocalUnbindManyHardware ConvertoUnbindHardwareResponse(UnbindManyHardwareResponse nativeResponse)
    {
        var result = new LocalUnbindManyHardware();
        var items = new List<LocalUnbindHardwareResult>();

        // Converts each per-binding result to its local code and keeps the order of the response.
        foreach (var data in nativeResponse.UnbindResults)
        {
            items.Add(new LocalUnbindHardwareResult(data.Message, ResponseCodeMapper.ToLocalCode(data.ResponseCode)));
        }

        result.UnbindResults = items.ToArray();

        return result;
    }
}
