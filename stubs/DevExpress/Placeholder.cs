// Stand-in for the DevExpress framework, which is not available here.
