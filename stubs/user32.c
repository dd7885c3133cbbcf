/* 替代品(stand-in):Mono 在 Linux 上没有 user32.dll。这里只提供 ReleaseCapture 与 SendMessage,
   按 Windows 无事可做时的方式回答:ReleaseCapture 成功,SendMessage 返回 0。Windows 用真的 user32。 */
int ReleaseCapture(void) { return 1; }
int SendMessage(void *hWnd, int msg, int wParam, int lParam) { return 0; }
