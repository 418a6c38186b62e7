/*
 * Composes and sends e-mail for a Windows Forms program. ShowComposeDialogOnForm copies the
 * caller's values into a modal ComposeMessageForm and, only when the user presses OK, copies the
 * edited values back through its ref parameters. SendMailWithAttachments chains the steps: it
 * opens the dialog, builds the attachment list from the returned flags, reads SMTP settings from
 * ValueStore, calls SendMail, reports the outcome in message boxes and finally deletes three files
 * in the given folder. SendMail builds the MailMessage, splitting each address list with
 * AddAddresses, which runs every address through StripCharacters. SendMail returns errors as text
 * through a ref string instead of throwing them.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;

using System.Net;
using System.Net.Mail;

public static class MailHelper
{
#region +SafeString+
  /// <summary>
  /// Remove &lt; &gt; ' " % ; ( ) ^ " from a string
  /// </summary>
  /// <param name="str">string</param>
  /// <param name="emptyVal"></param>
  /// <returns>string</returns>
  public static string StripCharacters(string str, string emptyVal)
  {
    char[] rem = { '<', '>', '%', '\'', ';', '(', ')', '^', '"' };
    for (int i = 0; i < rem.Length; i++)
    {
      // str must not be null, because Replace is called on it.
      str = str.Replace(rem[i].ToString(), string.Empty);
    }
    return str;
  }
  // Adds each address of a list ("," or ";" between them) to a field of the message.
  private static void AddAddresses(MailAddressCollection field, string list)
  {
    foreach (string address in list.Split(',', ';'))
    {
      // Empty pieces left by doubled or trailing separators are skipped. A malformed address makes
      // the MailAddress constructor throw, which SendMail's catch turns into an error text.
      if (address.Trim() != string.Empty)
      {
        field.Add(new MailAddress(StripCharacters(address.Trim(), string.Empty)));
      }
    }
  }
#endregion +SafeString+
#region +Composer+
  /// <summary>
  /// Launch mail dialog
  /// </summary>
  /// <param name="sFrom"></param>
  /// <param name="sTo"></param>
  /// <param name="sCC"></param>
  /// <param name="sBCC"></param>
  /// <param name="bRequestReceipt"></param>
  /// <param name="eMailPriority"></param>
  /// <param name="sSubject"></param>
  /// <param name="sBody"></param>
  /// <param name="sFiles"></param>
  /// <param name="bEncrypt"></param>
  /// <param name="bSign"></param>
  /// <param name="bReceipt"></param>
  /// <param name="sPattern"></param>
  /// <returns>bool</returns>
  public static bool ShowComposeDialog(ref string sFrom, ref string sTo,
    ref string sCC, ref string sBCC, ref bool bRequestReceipt, ref MailPriority eMailPriority,
    ref string sSubject, ref string sBody, ref StringCollection sFiles,
    ref bool bEncrypt, ref bool bSign, ref bool bReceipt, string sPattern)
  {
    // Passing null as the form makes the dialog centre itself over the currently active form, if
    // there is one.
    return MailHelper.ShowComposeDialogOnForm(null, ref sFrom, ref sTo,
      ref sCC, ref sBCC, ref bRequestReceipt, ref eMailPriority,
      ref sSubject, ref sBody, ref sFiles,
      ref bEncrypt, ref bSign, ref bReceipt, sPattern);
  }
  /// <summary>
  /// Launch mail dialog
  /// </summary>
  /// <param name="form"></param>
  /// <param name="sFrom"></param>
  /// <param name="sTo"></param>
  /// <param name="sCC"></param>
  /// <param name="sBCC"></param>
  /// <param name="bRequestReceipt"></param>
  /// <param name="eMailPriority"></param>
  /// <param name="sSubject"></param>
  /// <param name="sBody"></param>
  /// <param name="sFiles"></param>
  /// <param name="bEncrypt"></param>
  /// <param name="bSign"></param>
  /// <param name="bReceipt"></param>
  /// <param name="sPattern"></param>
  /// <returns>bool</returns>
  public static bool ShowComposeDialogOnForm(Form form, ref string sFrom, ref string sTo,
    ref string sCC, ref string sBCC, ref bool bRequestReceipt, ref MailPriority eMailPriority,
    ref string sSubject, ref string sBody, ref StringCollection sFiles,
    ref bool bEncrypt, ref bool bSign, ref bool bReceipt, string sPattern)
  {
    bool bRetval = false;
    Form oCurForm = form;
    if (oCurForm == null)
    {
      // Finds the open form that is also the active form; if none matches, oCurForm stays null and
      // the dialog keeps its default position.
      for (int idx = 0; idx < Application.OpenForms.Count; idx++)
      {
       if (Application.OpenForms[idx] == Form.ActiveForm)
       {
         oCurForm = Application.OpenForms[idx];
       }
      }
    }
    ComposeMessageForm oFrmMail = new ComposeMessageForm();
    if (oCurForm != null)
    {
      // Centres the dialog over the owner. For example, an owner at Left 100 and Width 800 with a
      // dialog 400 wide gives 100 + (800 - 400) / 2 = 300. A dialog wider than its owner extends
      // past the owner's left edge.
      oFrmMail.Left = oCurForm.Left + ((oCurForm.Width - oFrmMail.Width) / 2);
      oFrmMail.Top = oCurForm.Top + ((oCurForm.Height - oFrmMail.Height) / 2);
    }
    oFrmMail.FromAddress = sFrom;
    oFrmMail.ToAddress = sTo;
    oFrmMail.CcAddress = sCC;
    oFrmMail.CopyAddress = sBCC;
    oFrmMail.RequestReceipt = bRequestReceipt;
    oFrmMail.Priority = eMailPriority;
    oFrmMail.Subject = sSubject;
    oFrmMail.Body = sBody;
    oFrmMail.EncryptEnabled = bEncrypt;
    oFrmMail.SignEnabled = bSign;
    oFrmMail.ReceiptEnabled = bReceipt;
    oFrmMail.ImagePath = sPattern;
    // ShowDialog blocks until the dialog closes. Only OK writes values back; any other result
    // leaves every ref argument unchanged and returns false.
    if (oFrmMail.ShowDialog() == DialogResult.OK)
    {
      sFrom = oFrmMail.FromAddress;
      sTo = oFrmMail.ToAddress;
      sCC = oFrmMail.CcAddress;
      sBCC = oFrmMail.CopyAddress;
      bRequestReceipt = oFrmMail.RequestReceipt;
      eMailPriority = oFrmMail.Priority;
      sSubject = oFrmMail.Subject;
      sBody = oFrmMail.Body;
      bEncrypt = oFrmMail.EncryptEnabled;
      bSign = oFrmMail.SignEnabled;
      bReceipt = oFrmMail.ReceiptEnabled;
      // Attachments are appended to sFiles, so entries already in the collection are kept and
      // repeated calls accumulate. sFiles must be non-null in that case.
      if (oFrmMail.Attachments != null)
      {
        sFiles.AddRange(oFrmMail.Attachments);
      }
      bRetval = true;
    }
    oFrmMail.Dispose();
    return (bRetval);
  }
  /// <summary>
  /// SendMail(From, To, CC, BBC, HeaderReplyTo,
  ///  Priority, Subject, Body, Files, Host, Port, Username, Password, SSL, ref errors)
  /// </summary>
  /// <param name="From"></param>
  /// <param name="To"></param>
  /// <param name="Cc"></param>
  /// <param name="Bcc"></param>
  /// <param name="HeaderReplyTo"></param>
  /// <param name="Priority"></param>
  /// <param name="Subject"></param>
  /// <param name="Body"></param>
  /// <param name="Files"></param>
  /// <param name="Host"></param>
  /// <param name="Port"></param>
  /// <param name="UserName"></param>
  /// <param name="Password"></param>
  /// <param name="SSL"></param>
  /// <param name="sErrors"></param>
  /// <returns>bool</returns>
  public static bool SendMail(string From, string To, string Cc, string Bcc, bool HeaderReplyTo,
    MailPriority Priority, string Subject, string Body, string[] Files,
    string Host, int Port, string UserName, string Password, bool SSL, ref string sErrors)
  {
    // Becomes true only when Send completes without an exception.
    bool bRetval = false;
    MailMessage message = new MailMessage();
    try
    {
      // An empty From leaves the sender unset. A null From passes this test and then throws inside
      // StripCharacters, which the catch turns into an error text.
      if (From != string.Empty)
      {
        message.From = new MailAddress(StripCharacters(From, string.Empty));
      }
      AddAddresses(message.To, To);
      AddAddresses(message.CC, Cc);
      AddAddresses(message.Bcc, Bcc);
      // The extra header is added only when the flag is set, and its value is the stripped sender
      // address.
      if (HeaderReplyTo == true)
      {
        message.Headers.Add(ResourceStrings.GetString(825095263), StripCharacters(From, string.Empty));
      }
      message.Subject = Subject;
      message.Priority = Priority;
      message.Body = Body;
      // Files must not be null. Each path is opened by the Attachment constructor, so a missing
      // file throws and nothing is sent.
      foreach (string sAttachedFile in Files)
      {
        System.Net.Mail.Attachment mailAttachedFile = new System.Net.Mail.Attachment(sAttachedFile);
        message.Attachments.Add(mailAttachedFile);
        // The attachment just added sits at index Count - 1. Its name is set to the file name
        // alone, passed through TextHelper.Encode, with ASCII as the name encoding.
        message.Attachments[message.Attachments.Count - 1].NameEncoding = System.Text.Encoding.ASCII;
        message.Attachments[message.Attachments.Count - 1].Name = TextHelper.Encode(Path.GetFileName(sAttachedFile));
      }
      SmtpClient client = new SmtpClient(Host, Port);
      client.EnableSsl = SSL;
      // Credentials are always set, even when the user name and password are empty.
      client.Credentials = new System.Net.NetworkCredential(UserName, Password);
      client.Send(message);
      message.Dispose();
      bRetval = true;

    }
    catch (Exception ex)
    {
      // Only the exception message is kept. sErrors is left as it was when sending succeeds.
      sErrors = ex.Message;
    }
    finally
    {
      // Disposing the message also releases the attachment files it opened, so the caller can
      // delete them afterwards.
      message.Dispose();
    }
    return(bRetval);
  }
#endregion +Composer+
#region +Start+
  /// <summary>
  /// Run mail dialog
  /// </summary>
  /// <param name="sFrom"></param>
  /// <param name="sTo"></param>
  /// <param name="sSubject"></param>
  /// <param name="sBody"></param>
  /// <param name="sFiles"></param>
  /// <param name="sFolder"></param>
  /// <param name="sImageFile"></param>
  /// <param name="sSecondFile"></param>
  /// <param name="sFirstFile"></param>
  /// <param name="oForm"></param>
  /// <returns>bool</returns>
  public static bool SendMailWithAttachments(string sFrom, string sTo, string sSubject,
    string sBody, ref StringCollection sFiles, string sFolder, string sImageFile,
    string sSecondFile, string sFirstFile, Form oForm)
  {
    bool bResult = false;
    string sTargFrom = sFrom;
    string sTargTo = sTo;
    string sTargSubject = sSubject;
    string sTargBody = sBody;
    // CC is prefilled from stored settings (empty by default), and BCC starts empty.
    string sTargCC = ValueStore.GetStringValue(AppConfig.FirstIndex,
      ResourceStrings.GetString(825096647), ResourceStrings.GetString(825095101), string.Empty);
    string sTargBCC = string.Empty;
    // The dialog's priority and option checkboxes start from the values returned by
    // EmailValidator.MailOptions.
    MailPriority eMailPriority = EmailValidator.MailOptions.GetPriority();
    bool bRequestReceipt = EmailValidator.MailOptions.IsReceiptRequested();
    bool bEncrypt = EmailValidator.MailOptions.IsEncryptEnabled();
    bool bSign = EmailValidator.MailOptions.IsSignEnabled();
    bool bReceipt = EmailValidator.MailOptions.IsReceiptEnabled();
    // Paths are built by plain concatenation, so sFolder must end with a directory separator.
    if (MailHelper.ShowComposeDialogOnForm(oForm, ref sTargFrom, ref sTargTo, ref sTargCC, ref sTargBCC,
      ref bRequestReceipt, ref eMailPriority, ref sTargSubject, ref sTargBody, ref sFiles,
      ref bEncrypt, ref bSign, ref bReceipt, sFolder + sImageFile))
    {
      // The busy indicator stays up while sending and is stopped whether or not the send succeeds,
      // since SendMail catches its own exceptions.
      UiFeedback.BusyIndicator oBusy = new UiFeedback.BusyIndicator(
        ResourceStrings.GetString(825095053), oForm);
      List<string> oAttachments = new List<string>();
      // Attachments are ordered as encrypt file, sign file, receipt image, then the user's files.
      // For example, with encrypt and receipt set and one user file, the list is folder+first,
      // folder+image, then the user file.
      if (bEncrypt)
      {
        oAttachments.Add(sFolder + sFirstFile);
      }
      if (bSign)
      {
        oAttachments.Add(sFolder + sSecondFile);
      }
      if (bReceipt)
      {
        oAttachments.Add(sFolder + sImageFile);
      }
      if (sFiles.Count > 0)
      {
        foreach (string sFile in sFiles)
        {
          oAttachments.Add(sFile);
        }
      }
      // The SMTP settings are read only after the dialog returns OK. The port defaults to 25 and
      // SSL defaults to off.
      string sMailHost = ValueStore.GetStringValue(AppConfig.FirstIndex,
        ResourceStrings.GetString(825095058), ResourceStrings.GetString(825095143), string.Empty);
      int isMailPort = ValueStore.GetIntValue(AppConfig.FirstIndex,
        ResourceStrings.GetString(825095058), ResourceStrings.GetString(825095164), 25);
      string sMailUserName = ValueStore.GetStringValue(AppConfig.FirstIndex,
        ResourceStrings.GetString(825095058), ResourceStrings.GetString(825095153), string.Empty);
      string sMailPassword = ValueStore.GetStringValue(AppConfig.FirstIndex,
        ResourceStrings.GetString(825095058), ResourceStrings.GetString(825095106), string.Empty);
      bool sMailSSL = ValueStore.GetBoolValue(AppConfig.FirstIndex,
        ResourceStrings.GetString(825095058), ResourceStrings.GetString(825095123), false);
      bool bRetval = false;
      string sErrors = string.Empty;
      // Sending is attempted only when host, user name and password are all set. Otherwise bRetval
      // stays false and sErrors stays empty.
      if (sMailHost != string.Empty
          && sMailUserName != string.Empty
          && sMailPassword != string.Empty)
      {
        bRetval = MailHelper.SendMail(sTargFrom, sTargTo, sTargCC, sTargBCC, bRequestReceipt,
          eMailPriority, sTargSubject, sTargBody, oAttachments.ToArray(),
          sMailHost, isMailPort, sMailUserName, sMailPassword, sMailSSL, ref sErrors);
      }
      oBusy.Stop();
      oBusy.Dispose();
      // Shows the text of any exception SendMail caught.
      if (sErrors != string.Empty)
      {
        MessageBox.Show(sErrors, ResourceStrings.GetString(824976774),
          MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      // Missing settings are reported instead of a success message; the button the user presses is
      // not read.
      if (sMailHost == string.Empty
          || sMailUserName == string.Empty
          || sMailPassword == string.Empty)
      {
        MessageBox.Show(ResourceStrings.GetString(825094953), ResourceStrings.GetString(825094881),
          MessageBoxButtons.YesNo, MessageBoxIcon.Error);
      }
      else if (bRetval == true)
      {
        // The method returns true only on this path, where the settings were present and the send
        // succeeded.
        bResult = true;
        MessageBox.Show(ResourceStrings.GetString(825094853),
          ResourceStrings.GetString(825020136), MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }
    // These deletions run on every path, including a cancelled dialog or a failed send. They come
    // after SendMail has disposed the message, so the files are no longer held open.
    FileUtils.DeleteFile(sFolder + sFirstFile);
    FileUtils.DeleteFile(sFolder + sSecondFile);
    FileUtils.DeleteFile(sFolder + sImageFile);
    return (bResult);
  }
#endregion +Start+
} // MailHelper
