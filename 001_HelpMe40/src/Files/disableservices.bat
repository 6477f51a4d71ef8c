sc config Alerter start= disabled
sc config Messenger start= disabled
sc config ClipSrv start= disabled
sc config NetDDE start= disabled
sc config NetDDEdsdm start= disabled
sc config RemoteRegistry start= disabled
