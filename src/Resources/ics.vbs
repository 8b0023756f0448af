' ics.vbs: turns Internet Connection Sharing on or off between two network connections.
' Usage: cscript /nologo ics.vbs "<hosted network's connection>" "<Internet connection>" "on"|"off"
' "on" shares the Internet connection (public) with the hosted network's connection (private);
' "off" disables sharing on both.
Option Explicit

Dim privateName, publicName, onOff, share, conn, props
If WScript.Arguments.Count < 3 Then
    WScript.Echo "Usage: cscript /nologo ics.vbs ""<private>"" ""<public>"" ""on""|""off"""
    WScript.Quit 1
End If
privateName = WScript.Arguments(0)
publicName = WScript.Arguments(1)
onOff = LCase(WScript.Arguments(2))

Set share = CreateObject("HNetCfg.HNetShare")

' Sharing is switched off on both connections first, so that "on" starts from a clean state.
For Each conn In share.EnumEveryConnection
    Set props = share.NetConnectionProps(conn)
    If props.Name = privateName Or props.Name = publicName Then
        share.INetSharingConfigurationForINetConnection(conn).DisableSharing
    End If
Next

If onOff = "on" Then
    EnableSharing publicName, 0   ' ICSSHARINGTYPE_PUBLIC
    EnableSharing privateName, 1  ' ICSSHARINGTYPE_PRIVATE
End If

Sub EnableSharing(name, sharingType)
    Dim c
    For Each c In share.EnumEveryConnection
        If share.NetConnectionProps(c).Name = name Then
            share.INetSharingConfigurationForINetConnection(c).EnableSharing sharingType
        End If
    Next
End Sub
