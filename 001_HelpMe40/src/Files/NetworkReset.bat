ipconfig /release
ipconfig /renew
