/*
 * Result codes for an edit dialog: cancel is 0, OK is 1 and error is -1.
 */
namespace com.veldenor.bacnet {
public enum BACNET_EDIT_DIALOG {
  EDIT_DIALOG_CANCEL = 0,
  EDIT_DIALOG_OK = 1,
  EDIT_DIALOG_ERROR = -1
}
}
